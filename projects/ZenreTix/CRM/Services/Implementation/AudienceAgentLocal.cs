namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Drawing;

    using ZenreTix.Events;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Implementation.BL;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0"), ZenreTix.CRM.Services.Reflection.AgentLocal(typeof(IAudienceAgent))]
    public class AudienceAgentLocal : IAudienceAgent, IAgent
    {

        private AudienceLayoutEntityImplementation _audienceLayoutEntityImplementation = new AudienceLayoutEntityImplementation();

        public AudienceAgentLocal()
        {
        }
        public ZenreTix.CRM.Services.AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "CreateDefault"))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceLayoutEntity);

                    SoEventManager.SendEvent("BeforeCreateDefaultAudienceLayoutEntity", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceLayoutEntity audienceLayoutEntity = _audienceLayoutEntityImplementation.CreateDefault();
                    args.ReturnValue = audienceLayoutEntity;
                    SoEventManager.SendEvent("AfterCreateDefaultAudienceLayoutEntity", false, ref serviceImplementation, ref args);
                    audienceLayoutEntity = (ZenreTix.CRM.Services.AudienceLayoutEntity)args.ReturnValue;
                    logCtx.SetReturnValue(audienceLayoutEntity);

                    SoEventManager.SendEvent("AfterCreateDefaultAudienceLayoutEntityAsync", true, ref serviceImplementation, ref args);

                    return audienceLayoutEntity;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.CreateDefaultAudienceLayoutEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceLayoutEntity SaveAudienceLayoutEntity(ZenreTix.CRM.Services.AudienceLayoutEntity audienceLayoutEntity)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "SaveAudienceLayoutEntity", "AudienceLayoutEntity", audienceLayoutEntity))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AudienceLayoutEntity) };
                    args.Arguments = new object[] { audienceLayoutEntity };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceLayoutEntity);

                    SoEventManager.SendEvent("BeforeSaveAudienceLayoutEntity", false, ref serviceImplementation, ref args);
                    audienceLayoutEntity = _audienceLayoutEntityImplementation.Save((ZenreTix.CRM.Services.AudienceLayoutEntity)((object[])args.Arguments)[0]);
                    args.ReturnValue = audienceLayoutEntity;
                    SoEventManager.SendEvent("AfterSaveAudienceLayoutEntity", false, ref serviceImplementation, ref args);
                    audienceLayoutEntity = (ZenreTix.CRM.Services.AudienceLayoutEntity)args.ReturnValue;
                    logCtx.SetReturnValue(audienceLayoutEntity);

                    SoEventManager.SendEvent("AfterSaveAudienceLayoutEntityAsync", true, ref serviceImplementation, ref args);

                    return audienceLayoutEntity;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.SaveAudienceLayoutEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "Delete", "audienceLayoutEntityId", audienceLayoutEntityId))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(int) };
                    args.Arguments = new object[] { audienceLayoutEntityId };
                    args.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeDeleteAudienceLayoutEntity", false, ref serviceImplementation, ref args);
                    _audienceLayoutEntityImplementation.Delete((int)((object[])args.Arguments)[0]);
                    SoEventManager.SendEvent("AfterDeleteAudienceLayoutEntity", false, ref serviceImplementation, ref args);

                    SoEventManager.SendEvent("AfterDeleteAudienceLayoutEntityAsync", true, ref serviceImplementation, ref args);
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.DeleteAudienceLayoutEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceConfigParameter SaveConfigParameter(string layoutName, ZenreTix.CRM.Services.AudienceConfigParameter configParameter)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "SaveConfigParameter", new string[] { "layoutName", "configParameter" }, new object[] { layoutName, configParameter }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(ZenreTix.CRM.Services.AudienceConfigParameter) };
                    args.Arguments = new object[] { layoutName, configParameter };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceConfigParameter);

                    SoEventManager.SendEvent("BeforeSaveConfigParameter", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceConfigParameter audienceConfigParameter = AudienceConfigParameterImplementation.SaveConfigParameter((string)((object[])args.Arguments)[0], (ZenreTix.CRM.Services.AudienceConfigParameter)((object[])args.Arguments)[1]);
                    args.ReturnValue = audienceConfigParameter;
                    SoEventManager.SendEvent("AfterSaveConfigParameter", false, ref serviceImplementation, ref args);
                    audienceConfigParameter = (ZenreTix.CRM.Services.AudienceConfigParameter)args.ReturnValue;
                    logCtx.SetReturnValue(audienceConfigParameter);

                    SoEventManager.SendEvent("AfterSaveConfigParameterAsync", true, ref serviceImplementation, ref args);

                    return audienceConfigParameter;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.SaveConfigParameter failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public string GetConfigParameterValue(string layoutName, string parameterName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetConfigParameterValue", new string[] { "layoutName", "parameterName" }, new object[] { layoutName, parameterName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
                    args.Arguments = new object[] { layoutName, parameterName };
                    args.ReturnType = typeof(string);

                    SoEventManager.SendEvent("BeforeGetConfigParameterValue", false, ref serviceImplementation, ref args);
                    string returnValue = AudienceConfigParameterImplementation.GetConfigParameterValue((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetConfigParameterValue", false, ref serviceImplementation, ref args);
                    returnValue = (string)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetConfigParameterValueAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetConfigParameterValue failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetConfigParameter", new string[] { "layoutName", "parameterName" }, new object[] { layoutName, parameterName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
                    args.Arguments = new object[] { layoutName, parameterName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceConfigParameter);

                    SoEventManager.SendEvent("BeforeGetConfigParameter", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceConfigParameter returnValue = AudienceConfigParameterImplementation.GetConfigParameter((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetConfigParameter", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceConfigParameter)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetConfigParameterAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetConfigParameter failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public void DeleteConfigParameter(string layoutName, string parameterName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "DeleteConfigParameter", new string[] { "layoutName", "parameterName" }, new object[] { layoutName, parameterName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
                    args.Arguments = new object[] { layoutName, parameterName };
                    args.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeDeleteConfigParameter", false, ref serviceImplementation, ref args);
                    AudienceConfigParameterImplementation.DeleteConfigParameter((string)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);
                    SoEventManager.SendEvent("AfterDeleteConfigParameter", false, ref serviceImplementation, ref args);

                    SoEventManager.SendEvent("AfterDeleteConfigParameterAsync", true, ref serviceImplementation, ref args);
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.DeleteConfigParameter failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceConfigParameter GetMyConfigParameter(string parameterName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetMyConfigParameter", new string[] { "parameterName" }, new object[] { parameterName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { parameterName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceConfigParameter);

                    SoEventManager.SendEvent("BeforeGetMyConfigParameter", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceConfigParameter returnValue = AudienceConfigParameterImplementation.GetMyConfigParameter((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetMyConfigParameter", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceConfigParameter)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetMyConfigParameterAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetMyConfigParameter failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public string GetMyConfigParameterValue(string parameterName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetMyConfigParameterValue", new string[] { "parameterName" }, new object[] { parameterName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { parameterName };
                    args.ReturnType = typeof(string);

                    SoEventManager.SendEvent("BeforeGetMyConfigParameterValue", false, ref serviceImplementation, ref args);
                    string returnValue = AudienceConfigParameterImplementation.GetMyConfigParameterValue((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetMyConfigParameterValue", false, ref serviceImplementation, ref args);
                    returnValue = (string)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetMyConfigParameterValueAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetMyConfigParameterValue failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public string GetConfigParameterValueOnPerson(string parameterName, int personId)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetConfigParameterValueOnPerson", new string[] { "parameterName", "personId" }, new object[] { parameterName, personId }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(int) };
                    args.Arguments = new object[] { parameterName, personId };
                    args.ReturnType = typeof(string);

                    SoEventManager.SendEvent("BeforeGetConfigParameterValueOnPerson", false, ref serviceImplementation, ref args);
                    string returnValue = AudienceConfigParameterImplementation.GetConfigParameterValueOnPerson((string)((object[])args.Arguments)[0], (int)((object[])args.Arguments)[1]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetConfigParameterValueOnPerson", false, ref serviceImplementation, ref args);
                    returnValue = (string)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetConfigParameterValueOnPersonAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetConfigParameterValueOnPerson failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetConfigParameterOnPerson", new string[] { "parameterName", "personId" }, new object[] { parameterName, personId }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(int) };
                    args.Arguments = new object[] { parameterName, personId };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceConfigParameter);

                    SoEventManager.SendEvent("BeforeGetConfigParameterOnPerson", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceConfigParameter returnValue = AudienceConfigParameterImplementation.GetConfigParameterOnPerson((string)((object[])args.Arguments)[0], (int)((object[])args.Arguments)[1]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetConfigParameterOnPerson", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceConfigParameter)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetConfigParameterOnPersonAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetConfigParameterOnPerson failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetConfigParametersByLayoutName", new string[] { "layoutName" }, new object[] { layoutName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { layoutName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceConfigParameter[]);

                    SoEventManager.SendEvent("BeforeGetConfigParametersByLayoutName", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceConfigParameter[] returnValue = AudienceConfigParameterListImplementation.GetConfigParametersByLayoutName((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetConfigParametersByLayoutName", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceConfigParameter[])args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetConfigParametersByLayoutNameAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetConfigParametersByLayoutName failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceConfigParameter[] GetMyConfigParameters()
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetMyConfigParameters", new string[0], new object[0]))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[0];
                    args.Arguments = new object[0];
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceConfigParameter[]);

                    SoEventManager.SendEvent("BeforeGetMyConfigParameters", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceConfigParameter[] returnValue = AudienceConfigParameterListImplementation.GetMyConfigParameters();
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetMyConfigParameters", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceConfigParameter[])args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetMyConfigParametersAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetMyConfigParameters failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetConfigParametersOnPerson", new string[] { "personId" }, new object[] { personId }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(int) };
                    args.Arguments = new object[] { personId };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceConfigParameter[]);

                    SoEventManager.SendEvent("BeforeGetConfigParametersOnPerson", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceConfigParameter[] returnValue = AudienceConfigParameterListImplementation.GetConfigParametersOnPerson((int)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetConfigParametersOnPerson", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceConfigParameter[])args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetConfigParametersOnPersonAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetConfigParametersOnPerson failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetAudienceLayoutEntity", "audienceLayoutEntityId", audienceLayoutEntityId))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(int) };
                    args.Arguments = new object[] { audienceLayoutEntityId };
                    args.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeGetAudienceLayoutEntity", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceLayoutEntity returnValue = _audienceLayoutEntityImplementation.GetFromId((int)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetAudienceLayoutEntity", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceLayoutEntity)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetAudienceLayoutEntityAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetAudienceLayoutEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetAudienceLayoutByName", new string[] { "layoutName" }, new object[] { layoutName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { layoutName };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceLayoutEntity);

                    SoEventManager.SendEvent("BeforeGetAudienceLayoutByName", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceLayoutEntity returnValue = _audienceLayoutEntityImplementation.GetAudienceLayoutByName((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetAudienceLayoutByName", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceLayoutEntity)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetAudienceLayoutByNameAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetAudienceLayoutByName failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public ZenreTix.CRM.Services.AudienceLayoutEntity GetMyAudienceLayout()
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetMyAudienceLayout", new string[0], new object[0]))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[0];
                    args.Arguments = new object[0];
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceLayoutEntity);

                    SoEventManager.SendEvent("BeforeGetMyAudienceLayout", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceLayoutEntity returnValue = _audienceLayoutEntityImplementation.GetMyAudienceLayout();
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetMyAudienceLayout", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceLayoutEntity)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetMyAudienceLayoutAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetMyAudienceLayout failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public global::ZenreTix.CRM.Services.AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetAudienceLayoutOnPerson", new string[] { "personId" }, new object[] { personId }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(int) };
                    args.Arguments = new object[] { personId };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.AudienceLayoutEntity);

                    SoEventManager.SendEvent("BeforeGetAudienceLayoutOnPerson", false, ref serviceImplementation, ref args);
                    ZenreTix.CRM.Services.AudienceLayoutEntity returnValue = _audienceLayoutEntityImplementation.GetAudienceLayoutOnPerson((int)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetAudienceLayoutOnPerson", false, ref serviceImplementation, ref args);
                    returnValue = (ZenreTix.CRM.Services.AudienceLayoutEntity)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetAudienceLayoutOnPersonAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetAudienceLayoutOnPerson failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public Image GetDefaultProjectImage(string layoutName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetDefaultProjectImage", new string[] { "layoutName" }, new object[] { layoutName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { layoutName };
                    args.ReturnType = typeof(Image);

                    SoEventManager.SendEvent("BeforeGetDefaultProjectImage", false, ref serviceImplementation, ref args);
                    Image returnValue = _audienceLayoutEntityImplementation.GetDefaultProjectImage((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetDefaultProjectImage", false, ref serviceImplementation, ref args);
                    returnValue = (Image)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetDefaultProjectImageAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetDefaultProjectImage failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public void SetDefaultProjectImage(string layoutName, Image image)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "SetDefaultProjectImage", new string[] { "layoutName", "image" }, new object[] { layoutName, image }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(Image) };
                    args.Arguments = new object[] { layoutName, image };
                    args.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeSetDefaultProjectImage", false, ref serviceImplementation, ref args);
                    _audienceLayoutEntityImplementation.SetDefaultProjectImage((string)((object[])args.Arguments)[0], (Image)((object[])args.Arguments)[1]);
                    SoEventManager.SendEvent("AfterSetDefaultProjectImage", false, ref serviceImplementation, ref args);

                    SoEventManager.SendEvent("AfterSetDefaultProjectImageAsync", true, ref serviceImplementation, ref args);
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.SetDefaultProjectImage failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public void SetDefaultPersonImage(string layoutName, Image image)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "SetDefaultPersonImage", new string[] { "layoutName", "image" }, new object[] { layoutName, image }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(Image) };
                    args.Arguments = new object[] { layoutName, image };
                    args.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeSetDefaultPersonImage", false, ref serviceImplementation, ref args);
                    _audienceLayoutEntityImplementation.SetDefaultPersonImage((string)((object[])args.Arguments)[0], (Image)((object[])args.Arguments)[1]);
                    SoEventManager.SendEvent("AfterSetDefaultPersonImage", false, ref serviceImplementation, ref args);

                    SoEventManager.SendEvent("AfterSetDefaultPersonImageAsync", true, ref serviceImplementation, ref args);
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.SetDefaultPersonImage failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public Image GetDefaultPersonImage(string layoutName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetDefaultPersonImage", new string[] { "layoutName" }, new object[] { layoutName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { layoutName };
                    args.ReturnType = typeof(Image);

                    SoEventManager.SendEvent("BeforeGetDefaultPersonImage", false, ref serviceImplementation, ref args);
                    Image returnValue = _audienceLayoutEntityImplementation.GetDefaultPersonImage((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetDefaultPersonImage", false, ref serviceImplementation, ref args);
                    returnValue = (Image)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetDefaultPersonImageAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetDefaultPersonImage failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public void SetDefaultCountryFlag(string layoutName, Image image)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "SetDefaultCountryFlag", new string[] { "layoutName", "image" }, new object[] { layoutName, image }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(Image) };
                    args.Arguments = new object[] { layoutName, image };
                    args.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeSetDefaultCountryFlag", false, ref serviceImplementation, ref args);
                    _audienceLayoutEntityImplementation.SetDefaultCountryFlag((string)((object[])args.Arguments)[0], (Image)((object[])args.Arguments)[1]);
                    SoEventManager.SendEvent("AfterSetDefaultCountryFlag", false, ref serviceImplementation, ref args);

                    SoEventManager.SendEvent("AfterSetDefaultCountryFlagAsync", true, ref serviceImplementation, ref args);
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.SetDefaultCountryFlag failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public Image GetDefaultCountryFlag(string layoutName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetDefaultCountryFlag", new string[] { "layoutName" }, new object[] { layoutName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { layoutName };
                    args.ReturnType = typeof(Image);

                    SoEventManager.SendEvent("BeforeGetDefaultCountryFlag", false, ref serviceImplementation, ref args);
                    Image returnValue = _audienceLayoutEntityImplementation.GetDefaultCountryFlag((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetDefaultCountryFlag", false, ref serviceImplementation, ref args);
                    returnValue = (Image)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetDefaultCountryFlagAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetDefaultCountryFlag failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public Image GetLogoImage(string layoutName)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "GetLogoImage", new string[] { "layoutName" }, new object[] { layoutName }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string) };
                    args.Arguments = new object[] { layoutName };
                    args.ReturnType = typeof(Image);

                    SoEventManager.SendEvent("BeforeGetLogoImage", false, ref serviceImplementation, ref args);
                    Image returnValue = _audienceLayoutEntityImplementation.GetLogoImage((string)((object[])args.Arguments)[0]);
                    args.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetLogoImage", false, ref serviceImplementation, ref args);
                    returnValue = (Image)args.ReturnValue;
                    logCtx.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetLogoImageAsync", true, ref serviceImplementation, ref args);

                    return returnValue;
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.GetLogoImage failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }

        public void SetLogoImage(string layoutName, Image image)
        {
            using (ServiceLogContext logCtx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Audience", "SetLogoImage", new string[] { "layoutName", "image" }, new object[] { layoutName, image }))
            {
                try
                {
                    object serviceImplementation = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(string), typeof(Image) };
                    args.Arguments = new object[] { layoutName, image };
                    args.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeSetLogoImage", false, ref serviceImplementation, ref args);
                    _audienceLayoutEntityImplementation.SetLogoImage((string)((object[])args.Arguments)[0], (Image)((object[])args.Arguments)[1]);
                    SoEventManager.SendEvent("AfterSetLogoImage", false, ref serviceImplementation, ref args);

                    SoEventManager.SendEvent("AfterSetLogoImageAsync", true, ref serviceImplementation, ref args);
                }
                catch (Exception exc)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Audience.SetLogoImage failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), exc);
                }
            }
        }
    }
}
