    namespace ZenreTix.CRM.Services.Implementation
    {
        using System;
        using ZenreTix.ApplicationServer;
        using ZenreTix.CRM.Services.BaseObjectsSystem;
        using ZenreTix.CRM.Services.Implementation;
        using ZenreTix.CRM.Services.Implementation.BL;
        using ZenreTix.Cryptography;
        using ZenreTix.Data;
        using ZenreTix.Diagnostics;
        using ZenreTix.Exceptions;
        using ZenreTix.IO;
        using ZenreTix.Security;
        using ZenreTix.Security.AccessControl;
        using ZenreTix.Threading;
        using ZenreTix.Util;
        using ZenreTix.Utilities;
        using ZenreTix.Resources;
        using ZenreTix.Shell;
        using System.Xml.Serialization;
        using ZenreTix.CRM.Database;
        using ZenreTix.CRM.Services;
        using ZenreTix.CRM.OutlookMapi;
        using ZenreTix.CRM.UserDefinedFields;
        using ZenreTix.CRM.ViewDefinitions;
        using ZenreTix.CRM.Maintenance;
        using ZenreTix.CRM.Logging;
        using ZenreTix.CRM.Security;
        using ZenreTix.Collections;
        using ZenreTix.Events;
        using ZenreTix.Data.Schema;
        using ZenreTix.Licensing;
        using ZenreTix.Config;
        using ZenreTix.CRM.Data;
        
        /// <summary>
        /// Service class to handle UserDefinedFieldInfo objects.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
        [ZenreTix.CRM.Services.Reflection.AgentLocal(typeof(ZenreTix.CRM.Services.IUserDefinedFieldInfoAgent))]
        public class UserDefinedFieldInfoAgentLocal : ZenreTix.CRM.Services.IUserDefinedFieldInfoAgent, ZenreTix.CRM.Services.IAgent
        {
            #region Constructor

            /// <summary>
            /// Initializes a new instance of the class.
            /// </summary>
            public UserDefinedFieldInfoAgentLocal()
            {
            }

            #endregion

            #region Public Methods

            public ZenreTix.CRM.Services.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","CreateDefault"))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultUserDefinedFieldInfo", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.CreateDefault();
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultUserDefinedFieldInfo", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultUserDefinedFieldInfoAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.CreateDefaultUserDefinedFieldInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.CRM.Services.UserDefinedFieldInfo userDefinedFieldInfo)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","SaveUserDefinedFieldInfo","UserDefinedFieldInfo", userDefinedFieldInfo))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo)};
                        args.Arguments = new object[] 
                        	{userDefinedFieldInfo};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveUserDefinedFieldInfo", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.Save(((ZenreTix.CRM.Services.UserDefinedFieldInfo)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSaveUserDefinedFieldInfo", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSaveUserDefinedFieldInfoAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.SaveUserDefinedFieldInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public void DeleteUserDefinedFieldInfo(System.Int32 userDefinedFieldInfoId)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","Delete","userDefinedFieldInfoId", userDefinedFieldInfoId))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.Int32)};
                        args.Arguments = new object[] 
                        	{userDefinedFieldInfoId};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteUserDefinedFieldInfo", false, ref source, ref args);
                        ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.Delete(((System.Int32)(((object[])(args.Arguments))[0])));
                        ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteUserDefinedFieldInfo", false, ref source, ref args);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteUserDefinedFieldInfoAsync", true, ref source, ref args);
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.DeleteUserDefinedFieldInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.FieldInfoBase[] GetCustomFieldInfoList(System.String tableName, System.Boolean includeStandard)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetCustomFieldInfoList", new string[]
                	{
                	"tableName",
                	"includeStandard"}, new object[]
                	{
                	tableName,
                	includeStandard}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.String),
                        	typeof(System.Boolean)};
                        args.Arguments = new object[] 
                        	{tableName,
                        	includeStandard};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.FieldInfoBase[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCustomFieldInfoList", false, ref source, ref args);
                        ZenreTix.CRM.Services.FieldInfoBase[] __result = ZenreTix.CRM.Services.Implementation.BL.FieldInfoBaseImplementation.GetCustomFieldInfoList(((System.String)(((object[])(args.Arguments))[0])),((System.Boolean)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetCustomFieldInfoList", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.FieldInfoBase[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetCustomFieldInfoListAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetCustomFieldInfoList failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.FieldInfoBase GetCustomFieldInfo(System.String tableName, System.String fieldName)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetCustomFieldInfo", new string[]
                	{
                	"tableName",
                	"fieldName"}, new object[]
                	{
                	tableName,
                	fieldName}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.String),
                        	typeof(System.String)};
                        args.Arguments = new object[] 
                        	{tableName,
                        	fieldName};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.FieldInfoBase);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCustomFieldInfo", false, ref source, ref args);
                        ZenreTix.CRM.Services.FieldInfoBase __result = ZenreTix.CRM.Services.Implementation.BL.FieldInfoBaseImplementation.GetCustomFieldInfo(((System.String)(((object[])(args.Arguments))[0])),((System.String)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetCustomFieldInfo", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.FieldInfoBase)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetCustomFieldInfoAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetCustomFieldInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo GetUserDefinedFieldInfo(System.Int32 userDefinedFieldInfoId)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetUserDefinedFieldInfo","userDefinedFieldInfoId", userDefinedFieldInfoId))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.Int32)};
                        args.Arguments = new object[] 
                        	{userDefinedFieldInfoId};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserDefinedFieldInfo", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetFromId(((System.Int32)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldInfo", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldInfoAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetUserDefinedFieldInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetUserDefinedFieldList", new string[]
                	{
                	"ownerType"}, new object[]
                	{
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{ownerType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserDefinedFieldList", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo[] __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetUserDefinedFieldList(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldList", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldListAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetUserDefinedFieldList failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetPublishedUserDefinedFieldList", new string[]
                	{
                	"ownerType"}, new object[]
                	{
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{ownerType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedUserDefinedFieldList", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo[] __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetPublishedUserDefinedFieldList(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedFieldList", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedFieldListAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetPublishedUserDefinedFieldList failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(System.String fieldLabel, ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetUserDefinedFieldFromFieldLabel", new string[]
                	{
                	"fieldLabel",
                	"ownerType"}, new object[]
                	{
                	fieldLabel,
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.String),
                        	typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{fieldLabel,
                        	ownerType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserDefinedFieldFromFieldLabel", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromFieldLabel(((System.String)(((object[])(args.Arguments))[0])),((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromFieldLabel", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromFieldLabelAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetUserDefinedFieldFromFieldLabel failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(System.String fieldLabel, ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetPublishedUserDefinedFieldFromFieldLabel", new string[]
                	{
                	"fieldLabel",
                	"ownerType"}, new object[]
                	{
                	fieldLabel,
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.String),
                        	typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{fieldLabel,
                        	ownerType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedUserDefinedFieldFromFieldLabel", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetPublishedUserDefinedFieldFromFieldLabel(((System.String)(((object[])(args.Arguments))[0])),((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedFieldFromFieldLabel", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedFieldFromFieldLabelAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetPublishedUserDefinedFieldFromFieldLabel failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(System.String progId, ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetUserDefinedFieldFromProgId", new string[]
                	{
                	"progId",
                	"ownerType"}, new object[]
                	{
                	progId,
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.String),
                        	typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{progId,
                        	ownerType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserDefinedFieldFromProgId", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(((System.String)(((object[])(args.Arguments))[0])),((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromProgId", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromProgIdAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetUserDefinedFieldFromProgId failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(System.String progId, ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetPublishedUserDefinedFieldFromProgId", new string[]
                	{
                	"progId",
                	"ownerType"}, new object[]
                	{
                	progId,
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.String),
                        	typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{progId,
                        	ownerType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedUserDefinedFieldFromProgId", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetPublishedUserDefinedFieldFromProgId(((System.String)(((object[])(args.Arguments))[0])),((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedFieldFromProgId", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedFieldFromProgIdAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetPublishedUserDefinedFieldFromProgId failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(System.Int32[] ids)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetUserDefinedFieldFromIds", new string[]
                	{
                	"ids"}, new object[]
                	{
                	ids}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.Int32[])};
                        args.Arguments = new object[] 
                        	{ids};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserDefinedFieldFromIds", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo[] __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromIds(((System.Int32[])(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromIds", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromIdsAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetUserDefinedFieldFromIds failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(System.String[] progIds, ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetUserDefinedFieldFromProgIds", new string[]
                	{
                	"progIds",
                	"ownerType"}, new object[]
                	{
                	progIds,
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(System.String[]),
                        	typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{progIds,
                        	ownerType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserDefinedFieldFromProgIds", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo[] __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgIds(((System.String[])(((object[])(args.Arguments))[0])),((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromProgIds", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedFieldFromProgIdsAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetUserDefinedFieldFromProgIds failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Data.UDefType ownerType, ZenreTix.Data.UDefFieldType fieldType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","CreateUserDefinedFieldInfo", new string[]
                	{
                	"ownerType",
                	"fieldType"}, new object[]
                	{
                	ownerType,
                	fieldType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType),
                        	typeof(ZenreTix.Data.UDefFieldType)};
                        args.Arguments = new object[] 
                        	{ownerType,
                        	fieldType};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateUserDefinedFieldInfo", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.CreateUserDefinedFieldInfo(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])),((ZenreTix.Data.UDefFieldType)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterCreateUserDefinedFieldInfo", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterCreateUserDefinedFieldInfoAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.CreateUserDefinedFieldInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo ChangeFieldType(ZenreTix.CRM.Services.UserDefinedFieldInfo info, ZenreTix.Data.UDefFieldType fieldType, System.Boolean isIndexed)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","ChangeFieldType", new string[]
                	{
                	"info",
                	"fieldType",
                	"isIndexed"}, new object[]
                	{
                	info,
                	fieldType,
                	isIndexed}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo),
                        	typeof(ZenreTix.Data.UDefFieldType),
                        	typeof(System.Boolean)};
                        args.Arguments = new object[] 
                        	{info,
                        	fieldType,
                        	isIndexed};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeFieldType", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.ChangeFieldType(((ZenreTix.CRM.Services.UserDefinedFieldInfo)(((object[])(args.Arguments))[0])),((ZenreTix.Data.UDefFieldType)(((object[])(args.Arguments))[1])),((System.Boolean)(((object[])(args.Arguments))[2])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterChangeFieldType", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterChangeFieldTypeAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.ChangeFieldType failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, System.Int32 userGroupId)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetUserDefinedPageOneFields", new string[]
                	{
                	"ownerType",
                	"userGroupId"}, new object[]
                	{
                	ownerType,
                	userGroupId}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType),
                        	typeof(System.Int32)};
                        args.Arguments = new object[] 
                        	{ownerType,
                        	userGroupId};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserDefinedPageOneFields", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo[] __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetUserDefinedPageOneFields(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])),((System.Int32)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedPageOneFields", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserDefinedPageOneFieldsAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetUserDefinedPageOneFields failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, System.Int32 userGroupId)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetPublishedUserDefinedPageOneFields", new string[]
                	{
                	"ownerType",
                	"userGroupId"}, new object[]
                	{
                	ownerType,
                	userGroupId}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType),
                        	typeof(System.Int32)};
                        args.Arguments = new object[] 
                        	{ownerType,
                        	userGroupId};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedUserDefinedPageOneFields", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo[] __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetPublishedUserDefinedPageOneFields(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])),((System.Int32)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedPageOneFields", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedUserDefinedPageOneFieldsAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetPublishedUserDefinedPageOneFields failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public System.Int32 Publish(ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","Publish", new string[]
                	{
                	"ownerType"}, new object[]
                	{
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{ownerType};
                        args.ReturnType = typeof(System.Int32);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforePublish", false, ref source, ref args);
                        System.Int32 __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.Publish(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterPublish", false, ref source, ref args);
                        __result = ((System.Int32)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterPublishAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.Publish failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public void Revert(ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","Revert", new string[]
                	{
                	"ownerType"}, new object[]
                	{
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{ownerType};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeRevert", false, ref source, ref args);
                        ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.Revert(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        ZenreTix.Events.SoEventManager.SendEvent("AfterRevert", false, ref source, ref args);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterRevertAsync", true, ref source, ref args);
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.Revert failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public void SaveUserDefinedFieldInfos(ZenreTix.CRM.Services.UserDefinedFieldInfo[] infos)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","SaveUserDefinedFieldInfos", new string[]
                	{
                	"infos"}, new object[]
                	{
                	infos}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo[])};
                        args.Arguments = new object[] 
                        	{infos};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveUserDefinedFieldInfos", false, ref source, ref args);
                        ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.SaveUserDefinedFieldInfos(((ZenreTix.CRM.Services.UserDefinedFieldInfo[])(((object[])(args.Arguments))[0])));
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSaveUserDefinedFieldInfos", false, ref source, ref args);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSaveUserDefinedFieldInfosAsync", true, ref source, ref args);
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.SaveUserDefinedFieldInfos failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public System.Boolean DetectUnpublishedChanges(ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","DetectUnpublishedChanges", new string[]
                	{
                	"ownerType"}, new object[]
                	{
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{ownerType};
                        args.ReturnType = typeof(System.Boolean);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeDetectUnpublishedChanges", false, ref source, ref args);
                        System.Boolean __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.DetectUnpublishedChanges(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterDetectUnpublishedChanges", false, ref source, ref args);
                        __result = ((System.Boolean)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterDetectUnpublishedChangesAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.DetectUnpublishedChanges failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public System.Boolean DetectColumnIdChanges(ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","DetectColumnIdChanges", new string[]
                	{
                	"ownerType"}, new object[]
                	{
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{ownerType};
                        args.ReturnType = typeof(System.Boolean);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeDetectColumnIdChanges", false, ref source, ref args);
                        System.Boolean __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.DetectColumnIdChanges(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterDetectColumnIdChanges", false, ref source, ref args);
                        __result = ((System.Boolean)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterDetectColumnIdChangesAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.DetectColumnIdChanges failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public void SetUserDefinedPageOneField(ZenreTix.Data.UDefType ownerType,System.Int32 udefFieldId,System.Int32 userGroupId,System.Int32 fieldLineNo)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","SetUserDefinedPageOneField", new string[]
                	{
                	"ownerType",
                	"udefFieldId",
                	"userGroupId",
                	"fieldLineNo"}, new object[]
                	{
                	ownerType,
                	udefFieldId,
                	userGroupId,
                	fieldLineNo}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType),
                        	typeof(System.Int32),
                        	typeof(System.Int32),
                        	typeof(System.Int32)};
                        args.Arguments = new object[] 
                        	{ownerType,
                        	udefFieldId,
                        	userGroupId,
                        	fieldLineNo};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeSetUserDefinedPageOneField", false, ref source, ref args);
                        ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.SetUserDefinedPageOneField(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])),((System.Int32)(((object[])(args.Arguments))[1])),((System.Int32)(((object[])(args.Arguments))[2])),((System.Int32)(((object[])(args.Arguments))[3])));
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetUserDefinedPageOneField", false, ref source, ref args);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetUserDefinedPageOneFieldAsync", true, ref source, ref args);
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.SetUserDefinedPageOneField failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public System.Boolean IsPublishEventActive(ZenreTix.Data.UDefType type)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","IsPublishEventActive", new string[]
                	{
                	"type"}, new object[]
                	{
                	type}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{type};
                        args.ReturnType = typeof(System.Boolean);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeIsPublishEventActive", false, ref source, ref args);
                        System.Boolean __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.IsPublishEventActive(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterIsPublishEventActive", false, ref source, ref args);
                        __result = ((System.Boolean)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterIsPublishEventActiveAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.IsPublishEventActive failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public System.Boolean IsAnyPublishEventActive()
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","IsAnyPublishEventActive", new string[]
                	{}, new object[]
                	{}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{};
                        args.Arguments = new object[] 
                        	{};
                        args.ReturnType = typeof(System.Boolean);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeIsAnyPublishEventActive", false, ref source, ref args);
                        System.Boolean __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.IsAnyPublishEventActive();
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterIsAnyPublishEventActive", false, ref source, ref args);
                        __result = ((System.Boolean)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterIsAnyPublishEventActiveAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.IsAnyPublishEventActive failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public System.Boolean[] GetChangedPageOneFields(ZenreTix.Data.UDefType ownerType, System.Int32 userGroupId)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","GetChangedPageOneFields", new string[]
                	{
                	"ownerType",
                	"userGroupId"}, new object[]
                	{
                	ownerType,
                	userGroupId}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType),
                        	typeof(System.Int32)};
                        args.Arguments = new object[] 
                        	{ownerType,
                        	userGroupId};
                        args.ReturnType = typeof(System.Boolean[]);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeGetChangedPageOneFields", false, ref source, ref args);
                        System.Boolean[] __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.GetChangedPageOneFields(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])),((System.Int32)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetChangedPageOneFields", false, ref source, ref args);
                        __result = ((System.Boolean[])(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterGetChangedPageOneFieldsAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.GetChangedPageOneFields failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public void SetPageOneFieldGrouping(ZenreTix.Data.UDefType ownerType, System.Boolean active)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","SetPageOneFieldGrouping", new string[]
                	{
                	"ownerType",
                	"active"}, new object[]
                	{
                	ownerType,
                	active}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType),
                        	typeof(System.Boolean)};
                        args.Arguments = new object[] 
                        	{ownerType,
                        	active};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeSetPageOneFieldGrouping", false, ref source, ref args);
                        ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.SetPageOneFieldGrouping(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])),((System.Boolean)(((object[])(args.Arguments))[1])));
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetPageOneFieldGrouping", false, ref source, ref args);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetPageOneFieldGroupingAsync", true, ref source, ref args);
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.SetPageOneFieldGrouping failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public ZenreTix.CRM.Services.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.CRM.Services.UserDefinedFieldInfo info, System.Int32 selectedListId)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","SetListTableIdAndUDListDefinitionIdFromSelectedListId", new string[]
                	{
                	"info",
                	"selectedListId"}, new object[]
                	{
                	info,
                	selectedListId}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo),
                        	typeof(System.Int32)};
                        args.Arguments = new object[] 
                        	{info,
                        	selectedListId};
                        args.ReturnType = typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeSetListTableIdAndUDListDefinitionIdFromSelectedListId", false, ref source, ref args);
                        ZenreTix.CRM.Services.UserDefinedFieldInfo __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.SetListTableIdAndUDListDefinitionIdFromSelectedListId(((ZenreTix.CRM.Services.UserDefinedFieldInfo)(((object[])(args.Arguments))[0])),((System.Int32)(((object[])(args.Arguments))[1])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetListTableIdAndUDListDefinitionIdFromSelectedListId", false, ref source, ref args);
                        __result = ((ZenreTix.CRM.Services.UserDefinedFieldInfo)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetListTableIdAndUDListDefinitionIdFromSelectedListIdAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.SetListTableIdAndUDListDefinitionIdFromSelectedListId failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public System.Int32 FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.CRM.Services.UserDefinedFieldInfo info)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","FigureOutListIdFromListTableIdAndUDListDefinitionId", new string[]
                	{
                	"info"}, new object[]
                	{
                	info}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.CRM.Services.UserDefinedFieldInfo)};
                        args.Arguments = new object[] 
                        	{info};
                        args.ReturnType = typeof(System.Int32);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeFigureOutListIdFromListTableIdAndUDListDefinitionId", false, ref source, ref args);
                        System.Int32 __result = ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.FigureOutListIdFromListTableIdAndUDListDefinitionId(((ZenreTix.CRM.Services.UserDefinedFieldInfo)(((object[])(args.Arguments))[0])));
                        args.ReturnValue = __result;
                        ZenreTix.Events.SoEventManager.SendEvent("AfterFigureOutListIdFromListTableIdAndUDListDefinitionId", false, ref source, ref args);
                        __result = ((System.Int32)(args.ReturnValue));
                        log.SetReturnValue(__result);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterFigureOutListIdFromListTableIdAndUDListDefinitionIdAsync", true, ref source, ref args);
                        return __result;
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.FigureOutListIdFromListTableIdAndUDListDefinitionId failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public void SetRankOnFields(ZenreTix.Data.UDefType ownerType, System.Int32[] rankedFieldsIds)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","SetRankOnFields", new string[]
                	{
                	"ownerType",
                	"rankedFieldsIds"}, new object[]
                	{
                	ownerType,
                	rankedFieldsIds}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType),
                        	typeof(System.Int32[])};
                        args.Arguments = new object[] 
                        	{ownerType,
                        	rankedFieldsIds};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeSetRankOnFields", false, ref source, ref args);
                        ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.SetRankOnFields(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])),((System.Int32[])(((object[])(args.Arguments))[1])));
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetRankOnFields", false, ref source, ref args);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetRankOnFieldsAsync", true, ref source, ref args);
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.SetRankOnFields failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }

            public void SetPublishStartSystemEvent(ZenreTix.Data.UDefType ownerType)
            {
                using (var log = ServiceLogger.DeferredLogCall("UserDefinedFieldInfo","SetPublishStartSystemEvent", new string[]
                	{
                	"ownerType"}, new object[]
                	{
                	ownerType}))
                {
                    try
                    {
                        object source = null;
                        ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                        args.ArgumentTypes = new Type[] 
                        	{typeof(ZenreTix.Data.UDefType)};
                        args.Arguments = new object[] 
                        	{ownerType};
                        args.ReturnType = typeof(void);
                        
                        ZenreTix.Events.SoEventManager.SendEvent("BeforeSetPublishStartSystemEvent", false, ref source, ref args);
                        ZenreTix.CRM.Services.Implementation.BL.UserDefinedFieldInfoImplementation.SetPublishStartSystemEvent(((ZenreTix.Data.UDefType)(((object[])(args.Arguments))[0])));
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetPublishStartSystemEvent", false, ref source, ref args);
                        ZenreTix.Events.SoEventManager.SendEvent("AfterSetPublishStartSystemEventAsync", true, ref source, ref args);
                    }
                    catch (Exception ex)
                    {
                        throw new SoException("Service call UserDefinedFieldInfo.SetPublishStartSystemEvent failed with exception" + Environment.NewLine + log.GetCrashInformation(), ex);
                    }
                }
            }
            #endregion
        }
    }
