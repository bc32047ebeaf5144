using System;
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services;
using ZenreTix.Events;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Lib.Base;
using ZenreTix.Security.Abstractions;
using ZenreTix.ExceptionMessages;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// Implementation of the ForeignSystem service contract
    /// This class contains the local service implementatiom
    /// </summary>
    [Reflection.AgentLocal(typeof(ZenreTix.CRM.Services.IForeignSystemAgent))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    public class ForeignSystemAgentLocal : ZenreTix.CRM.Services.IForeignSystemAgent, ZenreTix.CRM.Services.IAgent
    {
        private ZenreTix.CRM.Services.Implementation.BL.ForeignAppEntityImplementation _foreignAppEntityImplementation = new ZenreTix.CRM.Services.Implementation.BL.ForeignAppEntityImplementation();


        public ForeignSystemAgentLocal()
        {
        }

        #region Permission Endpoint Wrappers

        public ZenreTix.CRM.Services.ForeignAppEntity CreateDefaultForeignAppEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "CreateDefault"))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignAppEntity);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeCreateDefaultForeignAppEntity", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignAppEntity ret = _foreignAppEntityImplementation.CreateDefault();

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterCreateDefaultForeignAppEntity", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignAppEntity)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterCreateDefaultForeignAppEntityAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.CreateDefaultForeignAppEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignAppEntity SaveForeignAppEntity(ZenreTix.CRM.Services.ForeignAppEntity foreignAppEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "SaveForeignAppEntity", "ForeignAppEntity", foreignAppEntity))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ForeignAppEntity) };
                    args.Arguments = new object[] { foreignAppEntity };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignAppEntity);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeSaveForeignAppEntity", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignAppEntity ret = _foreignAppEntityImplementation.Save((ZenreTix.CRM.Services.ForeignAppEntity)((object[])args.Arguments)[0]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterSaveForeignAppEntity", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignAppEntity)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterSaveForeignAppEntityAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.SaveForeignAppEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteForeignAppEntity(int foreignAppEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "Delete", "foreignAppEntityId", foreignAppEntityId))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    args.Arguments = new object[] { foreignAppEntityId };
                    args.ReturnType = typeof(void);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeDeleteForeignAppEntity", false, ref t, ref args);
                    _foreignAppEntityImplementation.Delete((int)((object[])args.Arguments)[0]);


                    Events.SoEventManager.SendEvent("AfterDeleteForeignAppEntity", false, ref t, ref args);

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    Events.SoEventManager.SendEvent("AfterDeleteForeignAppEntityAsync", true, ref t, ref args);
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.DeleteForeignAppEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetForeignAppEntity", "foreignAppEntityId", foreignAppEntityId))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    args.Arguments = new object[] { foreignAppEntityId };
                    args.ReturnType = typeof(void);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetForeignAppEntity", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignAppEntity ret = _foreignAppEntityImplementation.GetFromId((int)((object[])args.Arguments)[0]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetForeignAppEntity", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignAppEntity)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetForeignAppEntityAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetForeignAppEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignAppEntity GetAppByName(string applicationName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetAppByName", new string[] { "applicationName" }, new object[] { applicationName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String) };
                    args.Arguments = new object[] { applicationName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignAppEntity);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetAppByName", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignAppEntity ret = _foreignAppEntityImplementation.GetAppByName((string)((object[])args.Arguments)[0]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetAppByName", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignAppEntity)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetAppByNameAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetAppByName failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignDevice[] GetApplicationDevices(string applicationName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetApplicationDevices", new string[] { "applicationName" }, new object[] { applicationName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String) };
                    args.Arguments = new object[] { applicationName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignDevice[]);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetApplicationDevices", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignDevice[] ret = _foreignAppEntityImplementation.GetApplicationDevices((string)((object[])args.Arguments)[0]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetApplicationDevices", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignDevice[])args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetApplicationDevicesAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetApplicationDevices failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetDeviceByName", new string[] { "applicationName", "deviceName" }, new object[] { applicationName, deviceName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignDevice);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetDeviceByName", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignDevice ret = _foreignAppEntityImplementation.GetDeviceByName((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetDeviceByName", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignDevice)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetDeviceByNameAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetDeviceByName failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetDeviceByIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier" }, new object[] { applicationName, deviceName, deviceIdentifier }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignDevice);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetDeviceByIdentifier", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignDevice ret = _foreignAppEntityImplementation.GetDeviceByIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetDeviceByIdentifier", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignDevice)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetDeviceByIdentifierAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetDeviceByIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "AddDeviceByIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier" }, new object[] { applicationName, deviceName, deviceIdentifier }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignDevice);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeAddDeviceByIdentifier", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignDevice ret = _foreignAppEntityImplementation.AddDeviceByIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterAddDeviceByIdentifier", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignDevice)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterAddDeviceByIdentifierAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.AddDeviceByIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.CRM.Services.ForeignDevice foreignDevice)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "SaveDeviceByIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier", "foreignDevice" }, new object[] { applicationName, deviceName, deviceIdentifier, foreignDevice }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(ZenreTix.CRM.Services.ForeignDevice) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier, foreignDevice };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignDevice);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeSaveDeviceByIdentifier", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignDevice ret = _foreignAppEntityImplementation.SaveDeviceByIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (ZenreTix.CRM.Services.ForeignDevice)((object[])args.Arguments)[3]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterSaveDeviceByIdentifier", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignDevice)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterSaveDeviceByIdentifierAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.SaveDeviceByIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "DeleteDeviceByIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier" }, new object[] { applicationName, deviceName, deviceIdentifier }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier };
                    args.ReturnType = typeof(void);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeDeleteDeviceByIdentifier", false, ref t, ref args);
                    _foreignAppEntityImplementation.DeleteDeviceByIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2]);


                    Events.SoEventManager.SendEvent("AfterDeleteDeviceByIdentifier", false, ref t, ref args);

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    Events.SoEventManager.SendEvent("AfterDeleteDeviceByIdentifierAsync", true, ref t, ref args);
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.DeleteDeviceByIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetKey", new string[] { "applicationName", "deviceName", "keyName", "tableName", "recordId" }, new object[] { applicationName, deviceName, keyName, tableName, recordId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { applicationName, deviceName, keyName, tableName, recordId };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetKey", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey ret = _foreignAppEntityImplementation.GetKey((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (int)((object[])args.Arguments)[4]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetKey", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetKeyAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetKey failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetKeyValue", new string[] { "applicationName", "deviceName", "keyName", "tableName", "recordId" }, new object[] { applicationName, deviceName, keyName, tableName, recordId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { applicationName, deviceName, keyName, tableName, recordId };
                    args.ReturnType = typeof(System.String);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetKeyValue", false, ref t, ref args);
                    string ret = _foreignAppEntityImplementation.GetKeyValue((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (int)((object[])args.Arguments)[4]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetKeyValue", false, ref t, ref args);
                    ret = (System.String)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetKeyValueAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetKeyValue failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetKeyOnDeviceIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier", "keyName", "tableName", "recordId" }, new object[] { applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetKeyOnDeviceIdentifier", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey ret = _foreignAppEntityImplementation.GetKeyOnDeviceIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (string)((object[])args.Arguments)[4], (int)((object[])args.Arguments)[5]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetKeyOnDeviceIdentifier", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetKeyOnDeviceIdentifierAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetKeyOnDeviceIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetKeyValueOnDeviceIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier", "keyName", "tableName", "recordId" }, new object[] { applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId };
                    args.ReturnType = typeof(System.String);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetKeyValueOnDeviceIdentifier", false, ref t, ref args);
                    string ret = _foreignAppEntityImplementation.GetKeyValueOnDeviceIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (string)((object[])args.Arguments)[4], (int)((object[])args.Arguments)[5]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetKeyValueOnDeviceIdentifier", false, ref t, ref args);
                    ret = (System.String)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetKeyValueOnDeviceIdentifierAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetKeyValueOnDeviceIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey AddForeignKey(ZenreTix.CRM.Services.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "AddForeignKey", new string[] { "foreignKey", "applicationName", "deviceName", "deviceIdentifier" }, new object[] { foreignKey, applicationName, deviceName, deviceIdentifier }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ForeignKey), typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { foreignKey, applicationName, deviceName, deviceIdentifier };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeAddForeignKey", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey ret = _foreignAppEntityImplementation.AddForeignKey((ZenreTix.CRM.Services.ForeignKey)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterAddForeignKey", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterAddForeignKeyAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.AddForeignKey failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey SaveForeignKey(ZenreTix.CRM.Services.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "SaveForeignKey", new string[] { "foreignKey", "applicationName", "deviceName", "deviceIdentifier" }, new object[] { foreignKey, applicationName, deviceName, deviceIdentifier }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ForeignKey), typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { foreignKey, applicationName, deviceName, deviceIdentifier };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeSaveForeignKey", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey ret = _foreignAppEntityImplementation.SaveForeignKey((ZenreTix.CRM.Services.ForeignKey)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterSaveForeignKey", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterSaveForeignKeyAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.SaveForeignKey failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "DeleteForeignKeyOnName", new string[] { "applicationName", "deviceName", "deviceIdentifier", "keyName", "tableName", "recordId" }, new object[] { applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId };
                    args.ReturnType = typeof(void);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeDeleteForeignKeyOnName", false, ref t, ref args);
                    _foreignAppEntityImplementation.DeleteForeignKeyOnName((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (string)((object[])args.Arguments)[4], (int)((object[])args.Arguments)[5]);


                    Events.SoEventManager.SendEvent("AfterDeleteForeignKeyOnName", false, ref t, ref args);

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    Events.SoEventManager.SendEvent("AfterDeleteForeignKeyOnNameAsync", true, ref t, ref args);
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.DeleteForeignKeyOnName failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetKeyByValue", new string[] { "applicationName", "deviceName", "keyName", "keyValue", "tableName" }, new object[] { applicationName, deviceName, keyName, keyValue, tableName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName, keyName, keyValue, tableName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetKeyByValue", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey ret = _foreignAppEntityImplementation.GetKeyByValue((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (string)((object[])args.Arguments)[4]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetKeyByValue", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetKeyByValueAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetKeyByValue failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetKeyByValueAndIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier", "keyName", "keyValue", "tableName" }, new object[] { applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetKeyByValueAndIdentifier", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey ret = _foreignAppEntityImplementation.GetKeyByValueAndIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (string)((object[])args.Arguments)[4], (string)((object[])args.Arguments)[5]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetKeyByValueAndIdentifier", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetKeyByValueAndIdentifierAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetKeyByValueAndIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetAllForeignKeysOnEntity", new string[] { "entityType", "entityId" }, new object[] { entityType, entityId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { entityType, entityId };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetAllForeignKeysOnEntity", false, ref t, ref args);
                    ZenreTix.CRM.Services.StringDictionary ret = _foreignAppEntityImplementation.GetAllForeignKeysOnEntity((string)((object[])args.Arguments)[0], (int)((object[])args.Arguments)[1]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetAllForeignKeysOnEntity", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.StringDictionary)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetAllForeignKeysOnEntityAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetAllForeignKeysOnEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignDevice GetForeignDevice(int foreignDeviceId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetForeignDevice", "foreignDeviceId", foreignDeviceId))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    args.Arguments = new object[] { foreignDeviceId };
                    args.ReturnType = typeof(void);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetForeignDevice", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignDevice ret = ForeignDeviceImplementation.GetForeignDevice((int)((object[])args.Arguments)[0]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetForeignDevice", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignDevice)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetForeignDeviceAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetForeignDevice failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignDevice SaveForeignDevice(ZenreTix.CRM.Services.ForeignDevice foreignDevice, string applicationName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "SaveForeignDevice", new string[] { "foreignDevice", "applicationName" }, new object[] { foreignDevice, applicationName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ForeignDevice), typeof(System.String) };
                    args.Arguments = new object[] { foreignDevice, applicationName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignDevice);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeSaveForeignDevice", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignDevice ret = ForeignDeviceImplementation.SaveForeignDevice((ZenreTix.CRM.Services.ForeignDevice)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterSaveForeignDevice", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignDevice)args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterSaveForeignDeviceAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.SaveForeignDevice failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteForeignDevice(ZenreTix.CRM.Services.ForeignDevice foreignDevice, string applicationName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "DeleteForeignDevice", new string[] { "foreignDevice", "applicationName" }, new object[] { foreignDevice, applicationName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ForeignDevice), typeof(System.String) };
                    args.Arguments = new object[] { foreignDevice, applicationName };
                    args.ReturnType = typeof(void);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeDeleteForeignDevice", false, ref t, ref args);
                    ForeignDeviceImplementation.DeleteForeignDevice((ZenreTix.CRM.Services.ForeignDevice)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);


                    Events.SoEventManager.SendEvent("AfterDeleteForeignDevice", false, ref t, ref args);

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    Events.SoEventManager.SendEvent("AfterDeleteForeignDeviceAsync", true, ref t, ref args);
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.DeleteForeignDevice failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteForeignKey(ZenreTix.CRM.Services.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "DeleteForeignKey", new string[] { "foreignKey", "applicationName", "deviceName", "deviceIdentifier", "tableName", "recordId" }, new object[] { foreignKey, applicationName, deviceName, deviceIdentifier, tableName, recordId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ForeignKey), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { foreignKey, applicationName, deviceName, deviceIdentifier, tableName, recordId };
                    args.ReturnType = typeof(void);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeDeleteForeignKey", false, ref t, ref args);
                    ForeignKeyImplementation.DeleteForeignKey((ZenreTix.CRM.Services.ForeignKey)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (string)((object[])args.Arguments)[4], (int)((object[])args.Arguments)[5]);


                    Events.SoEventManager.SendEvent("AfterDeleteForeignKey", false, ref t, ref args);

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    Events.SoEventManager.SendEvent("AfterDeleteForeignKeyAsync", true, ref t, ref args);
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.DeleteForeignKey failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetDeviceKeys", new string[] { "applicationName", "deviceName" }, new object[] { applicationName, deviceName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey[]);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetDeviceKeys", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey[] ret = ForeignKeyListImplementation.GetDeviceKeys((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeys", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey[])args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeysAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetDeviceKeys failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey[] GetApplicationKeys(string applicationName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetApplicationKeys", new string[] { "applicationName" }, new object[] { applicationName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String) };
                    args.Arguments = new object[] { applicationName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey[]);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetApplicationKeys", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey[] ret = ForeignKeyListImplementation.GetApplicationKeys((string)((object[])args.Arguments)[0]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetApplicationKeys", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey[])args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetApplicationKeysAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetApplicationKeys failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetDeviceKeysOnDeviceIdentifier", new string[] { "applicationName", "deviceName", "deviceIdentifier" }, new object[] { applicationName, deviceName, deviceIdentifier }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey[]);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetDeviceKeysOnDeviceIdentifier", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey[] ret = ForeignKeyListImplementation.GetDeviceKeysOnDeviceIdentifier((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeysOnDeviceIdentifier", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey[])args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeysOnDeviceIdentifierAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetDeviceKeysOnDeviceIdentifier failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetDeviceKeysOnDeviceIdentifierTable", new string[] { "applicationName", "deviceName", "deviceIdentifier", "tableName" }, new object[] { applicationName, deviceName, deviceIdentifier, tableName }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier, tableName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey[]);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetDeviceKeysOnDeviceIdentifierTable", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey[] ret = ForeignKeyListImplementation.GetDeviceKeysOnDeviceIdentifierTable((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeysOnDeviceIdentifierTable", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey[])args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeysOnDeviceIdentifierTableAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetDeviceKeysOnDeviceIdentifierTable failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("ForeignSystem", "GetDeviceKeysOnDeviceIdentifierTableRecordId", new string[] { "applicationName", "deviceName", "deviceIdentifier", "tableName", "recordId" }, new object[] { applicationName, deviceName, deviceIdentifier, tableName, recordId }))
            {
                try
                {
                    object t = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32) };
                    args.Arguments = new object[] { applicationName, deviceName, deviceIdentifier, tableName, recordId };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.ForeignKey[]);

                    // This event should NOT be made synchronous.  Usually it relates only to the Client
                    Events.SoEventManager.SendEvent("BeforeGetDeviceKeysOnDeviceIdentifierTableRecordId", false, ref t, ref args);
                    ZenreTix.CRM.Services.ForeignKey[] ret = ForeignKeyListImplementation.GetDeviceKeysOnDeviceIdentifierTableRecordId((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1], (string)((object[])args.Arguments)[2], (string)((object[])args.Arguments)[3], (int)((object[])args.Arguments)[4]);

                    args.ReturnValue = ret;
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeysOnDeviceIdentifierTableRecordId", false, ref t, ref args);
                    ret = (ZenreTix.CRM.Services.ForeignKey[])args.ReturnValue;

                    // This event should be made synchronous - the service architecture always allows syncronous CRMScript listeners.
                    logContext.SetReturnValue(ret);
                    Events.SoEventManager.SendEvent("AfterGetDeviceKeysOnDeviceIdentifierTableRecordIdAsync", true, ref t, ref args);
                    return ret;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call ForeignSystem.GetDeviceKeysOnDeviceIdentifierTableRecordId failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        #endregion

    }
}
