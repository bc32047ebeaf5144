namespace ZenreTix.CRM.Services.Implementation {
    using System;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.BL;
    using ZenreTix.CRM.Services.Implementation.BL;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Utilities;
    using ZenreTix.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(ZenreTix.CRM.Services.ISelectionAgent))]
    public class SelectionAgentLocal : ZenreTix.CRM.Services.ISelectionAgent, ZenreTix.CRM.Services.IAgent {
        
        private ZenreTix.CRM.Services.Implementation.BL.SelectionEntityImplementation _selectionEntityImplementation = new ZenreTix.CRM.Services.Implementation.BL.SelectionEntityImplementation();
        
        public SelectionAgentLocal() {
        }
        
        public ZenreTix.CRM.Services.MailMergeSettings CreateDefaultMailMergeSettings() {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateDefault")) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.MailMergeSettings);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultMailMergeSettings", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.MailMergeSettings returnValue = global::ZenreTix.CRM.Services.Implementation.MailMergeSettingsImplementation.CreateDefault();
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultMailMergeSettings", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.MailMergeSettings)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultMailMergeSettingsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateDefaultMailMergeSettings failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.MailMergeTask CreateDefaultMailMergeTask() {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateDefault")) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.MailMergeTask);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultMailMergeTask", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.MailMergeTask returnValue = global::ZenreTix.CRM.Services.Implementation.BL.MailMergeTaskImplementation.CreateDefault();
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultMailMergeTask", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.MailMergeTask)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultMailMergeTaskAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateDefaultMailMergeTask failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateDefaultSelectionEntity() {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateDefault")) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultSelectionEntity", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateDefault();
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultSelectionEntity", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultSelectionEntityAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateDefaultSelectionEntity failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity SaveSelectionEntity(ZenreTix.CRM.Services.SelectionEntity selectionEntity) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "SaveSelectionEntity", "SelectionEntity", selectionEntity)) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(global::ZenreTix.CRM.Services.SelectionEntity)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionEntity};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveSelectionEntity", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.Save(((ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSaveSelectionEntity", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSaveSelectionEntityAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.SaveSelectionEntity failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void DeleteSelectionEntity(int selectionEntityId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "Delete", "selectionEntityId", selectionEntityId)) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionEntityId};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteSelectionEntity", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.Delete(((int)(__eventSendArguments.Arguments[0])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteSelectionEntity", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteSelectionEntityAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.DeleteSelectionEntity failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity GetSelectionEntity(int selectionEntityId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetSelectionEntity", "selectionEntityId", selectionEntityId)) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionEntityId};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectionEntity", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.GetFromId(((int)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionEntity", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionEntityAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetSelectionEntity failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateSelectionEntity(string targetTableName) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateSelectionEntity", new string[] {
                        "targetTableName"}, new object[] {
                        targetTableName})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            targetTableName};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateSelectionEntity", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateSelectionEntity(((string)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateSelectionEntity", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateSelectionEntityAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateSelectionEntity failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, ZenreTix.Data.SelectionType targetSelectionType, bool copyMembers) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateContactSelectionFromSelection", new string[] {
                        "selectionId",
                        "name",
                        "targetSelectionType",
                        "copyMembers"}, new object[] {
                        selectionId,
                        name,
                        targetSelectionType,
                        copyMembers})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string),
                            typeof(ZenreTix.Data.SelectionType),
                            typeof(bool)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            name,
                            targetSelectionType,
                            copyMembers};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateContactSelectionFromSelection", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateContactSelectionFromSelection(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])), ((ZenreTix.Data.SelectionType)(__eventSendArguments.Arguments[2])), ((bool)(__eventSendArguments.Arguments[3])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateContactSelectionFromSelection", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateContactSelectionFromSelectionAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateContactSelectionFromSelection failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateTemporaryContactSelectionFromContactPersonIds", new string[] {
                        "contactPersonIds"}, new object[] {
                        contactPersonIds})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(ZenreTix.CRM.Services.ContactPersonId[])};
                    __eventSendArguments.Arguments = new object[] {
                            contactPersonIds};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateTemporaryContactSelectionFromContactPersonIds", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateTemporaryContactSelectionFromContactPersonIds(((ZenreTix.CRM.Services.ContactPersonId[])(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelectionFromContactPersonIds", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelectionFromContactPersonIdsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateTemporaryContactSelectionFromContactPersonIds failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateTemporaryContactSelectionFromProjectMembers", new string[] {
                        "projectId"}, new object[] {
                        projectId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            projectId};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateTemporaryContactSelectionFromProjectMembers", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateTemporaryContactSelectionFromProjectMembers(((int)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelectionFromProjectMembers", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelectionFromProjectMembersAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateTemporaryContactSelectionFromProjectMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CopyContactSelectionMembers", new string[] {
                        "fromSelectionId",
                        "toSelectionId"}, new object[] {
                        fromSelectionId,
                        toSelectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            fromSelectionId,
                            toSelectionId};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCopyContactSelectionMembers", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.CopyContactSelectionMembers(((int)(__eventSendArguments.Arguments[0])), ((int)(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCopyContactSelectionMembers", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCopyContactSelectionMembersAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CopyContactSelectionMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RecipientStatistics GetRecipientStatistics(int selectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetRecipientStatistics", new string[] {
                        "selectionId"}, new object[] {
                        selectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.RecipientStatistics);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRecipientStatistics", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.RecipientStatistics returnValue = this._selectionEntityImplementation.GetRecipientStatistics(((int)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetRecipientStatistics", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.RecipientStatistics)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetRecipientStatisticsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetRecipientStatistics failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetRecipientStatisticsFromProjectMembers", new string[] {
                        "projectId"}, new object[] {
                        projectId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            projectId};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.RecipientStatistics);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRecipientStatisticsFromProjectMembers", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.RecipientStatistics returnValue = this._selectionEntityImplementation.GetRecipientStatisticsFromProjectMembers(((int)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetRecipientStatisticsFromProjectMembers", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.RecipientStatistics)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetRecipientStatisticsFromProjectMembersAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetRecipientStatisticsFromProjectMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetRecipientStatisticsFromContactPersonIds", new string[] {
                        "contactPersonIds"}, new object[] {
                        contactPersonIds})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(ZenreTix.CRM.Services.ContactPersonId[])};
                    __eventSendArguments.Arguments = new object[] {
                            contactPersonIds};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.RecipientStatistics);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRecipientStatisticsFromContactPersonIds", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.RecipientStatistics returnValue = this._selectionEntityImplementation.GetRecipientStatisticsFromContactPersonIds(((ZenreTix.CRM.Services.ContactPersonId[])(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetRecipientStatisticsFromContactPersonIds", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.RecipientStatistics)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetRecipientStatisticsFromContactPersonIdsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetRecipientStatisticsFromContactPersonIds failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void AddContactSelectionMembers(int selectionId, ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "AddContactSelectionMembers", new string[] {
                        "selectionId",
                        "contactPersonIds"}, new object[] {
                        selectionId,
                        contactPersonIds})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(ZenreTix.CRM.Services.ContactPersonId[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            contactPersonIds};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeAddContactSelectionMembers", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.AddContactSelectionMembers(((int)(__eventSendArguments.Arguments[0])), ((ZenreTix.CRM.Services.ContactPersonId[])(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddContactSelectionMembers", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddContactSelectionMembersAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.AddContactSelectionMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void RemoveContactSelectionMembers(int selectionId, ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "RemoveContactSelectionMembers", new string[] {
                        "selectionId",
                        "contactPersonIds"}, new object[] {
                        selectionId,
                        contactPersonIds})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(ZenreTix.CRM.Services.ContactPersonId[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            contactPersonIds};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeRemoveContactSelectionMembers", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.RemoveContactSelectionMembers(((int)(__eventSendArguments.Arguments[0])), ((ZenreTix.CRM.Services.ContactPersonId[])(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveContactSelectionMembers", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveContactSelectionMembersAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.RemoveContactSelectionMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "RemoveContactSelectionMembersFromIds", new string[] {
                        "selectionId",
                        "selectionMembersIds"}, new object[] {
                        selectionId,
                        selectionMembersIds})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            selectionMembersIds};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeRemoveContactSelectionMembersFromIds", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.RemoveContactSelectionMembersFromIds(((int)(__eventSendArguments.Arguments[0])), ((int[])(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveContactSelectionMembersFromIds", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveContactSelectionMembersFromIdsAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.RemoveContactSelectionMembersFromIds failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "AddContactSelectionMembersFromSearch", new string[] {
                        "selectionId",
                        "storageKey"}, new object[] {
                        selectionId,
                        storageKey})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            storageKey};
                    __eventSendArguments.ReturnType = typeof(int);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeAddContactSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    int returnValue = this._selectionEntityImplementation.AddContactSelectionMembersFromSearch(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddContactSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    returnValue = ((int)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddContactSelectionMembersFromSearchAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.AddContactSelectionMembersFromSearch failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "RemoveContactSelectionMembersFromSearch", new string[] {
                        "selectionId",
                        "storageKey"}, new object[] {
                        selectionId,
                        storageKey})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            storageKey};
                    __eventSendArguments.ReturnType = typeof(int);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeRemoveContactSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    int returnValue = this._selectionEntityImplementation.RemoveContactSelectionMembersFromSearch(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveContactSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    returnValue = ((int)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveContactSelectionMembersFromSearchAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.RemoveContactSelectionMembersFromSearch failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelection() {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateTemporaryContactSelection", new string[0], new object[0])) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[0];
                    __eventSendArguments.Arguments = new object[0];
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateTemporaryContactSelection", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateTemporaryContactSelection();
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelection", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelectionAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateTemporaryContactSelection failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateTemporaryContactSelectionFromSelectionMemberIds", new string[] {
                        "selectionId",
                        "selectionMemberIds"}, new object[] {
                        selectionId,
                        selectionMemberIds})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            selectionMemberIds};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateTemporaryContactSelectionFromSelectionMemberIds", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateTemporaryContactSelectionFromSelectionMemberIds(((int)(__eventSendArguments.Arguments[0])), ((int[])(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelectionFromSelectionMemberIds", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporaryContactSelectionFromSelectionMemberIdsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateTemporaryContactSelectionFromSelectionMemberIds failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "AddRemoveContactSelectionMemberInterests", new string[] {
                        "selectionId",
                        "addCompanyInterests",
                        "removeCompanyInterests",
                        "addContactInterests",
                        "removeContactInterests"}, new object[] {
                        selectionId,
                        addCompanyInterests,
                        removeCompanyInterests,
                        addContactInterests,
                        removeContactInterests})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int[]),
                            typeof(int[]),
                            typeof(int[]),
                            typeof(int[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            addCompanyInterests,
                            removeCompanyInterests,
                            addContactInterests,
                            removeContactInterests};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeAddRemoveContactSelectionMemberInterests", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.AddRemoveContactSelectionMemberInterests(((int)(__eventSendArguments.Arguments[0])), ((int[])(__eventSendArguments.Arguments[1])), ((int[])(__eventSendArguments.Arguments[2])), ((int[])(__eventSendArguments.Arguments[3])), ((int[])(__eventSendArguments.Arguments[4])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddRemoveContactSelectionMemberInterests", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddRemoveContactSelectionMemberInterestsAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.AddRemoveContactSelectionMemberInterests failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void EditContactSelectionMemberDetails(int selectionId, ZenreTix.CRM.Services.SelectionMemberEditValues selectionMemberEditValues) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "EditContactSelectionMemberDetails", new string[] {
                        "selectionId",
                        "selectionMemberEditValues"}, new object[] {
                        selectionId,
                        selectionMemberEditValues})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(ZenreTix.CRM.Services.SelectionMemberEditValues)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            selectionMemberEditValues};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeEditContactSelectionMemberDetails", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.EditContactSelectionMemberDetails(((int)(__eventSendArguments.Arguments[0])), ((ZenreTix.CRM.Services.SelectionMemberEditValues)(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterEditContactSelectionMemberDetails", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterEditContactSelectionMemberDetailsAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.EditContactSelectionMemberDetails failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void GenerateFollowUps(int selectionId, ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GenerateFollowUps", new string[] {
                        "selectionId",
                        "appointmentEntity",
                        "associateId",
                        "saveOnContactOwner",
                        "uniqueContact"}, new object[] {
                        selectionId,
                        appointmentEntity,
                        associateId,
                        saveOnContactOwner,
                        uniqueContact})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(ZenreTix.CRM.Services.AppointmentEntity),
                            typeof(int),
                            typeof(bool),
                            typeof(bool)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            appointmentEntity,
                            associateId,
                            saveOnContactOwner,
                            uniqueContact};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGenerateFollowUps", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.GenerateFollowUps(((int)(__eventSendArguments.Arguments[0])), ((ZenreTix.CRM.Services.AppointmentEntity)(__eventSendArguments.Arguments[1])), ((int)(__eventSendArguments.Arguments[2])), ((bool)(__eventSendArguments.Arguments[3])), ((bool)(__eventSendArguments.Arguments[4])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGenerateFollowUps", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGenerateFollowUpsAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GenerateFollowUps failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "ExportSelectionMembers", new string[] {
                        "selectionId",
                        "templateName",
                        "useContacts"}, new object[] {
                        selectionId,
                        templateName,
                        useContacts})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string),
                            typeof(bool)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            templateName,
                            useContacts};
                    __eventSendArguments.ReturnType = typeof(byte[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeExportSelectionMembers", false, ref sender, ref __eventSendArguments);
                    byte[] returnValue = this._selectionEntityImplementation.ExportSelectionMembers(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])), ((bool)(__eventSendArguments.Arguments[2])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterExportSelectionMembers", false, ref sender, ref __eventSendArguments);
                    returnValue = ((byte[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterExportSelectionMembersAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.ExportSelectionMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "ExportSelectionMembersWithOrderBy", new string[] {
                        "selectionId",
                        "templateName",
                        "useContacts",
                        "orderBy"}, new object[] {
                        selectionId,
                        templateName,
                        useContacts,
                        orderBy})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string),
                            typeof(bool),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            templateName,
                            useContacts,
                            orderBy};
                    __eventSendArguments.ReturnType = typeof(byte[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeExportSelectionMembersWithOrderBy", false, ref sender, ref __eventSendArguments);
                    byte[] returnValue = this._selectionEntityImplementation.ExportSelectionMembersWithOrderBy(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])), ((bool)(__eventSendArguments.Arguments[2])), ((string)(__eventSendArguments.Arguments[3])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterExportSelectionMembersWithOrderBy", false, ref sender, ref __eventSendArguments);
                    returnValue = ((byte[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterExportSelectionMembersWithOrderByAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.ExportSelectionMembersWithOrderBy failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void StartMailMerge(ZenreTix.CRM.Services.MailMergeSettings settings) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "StartMailMerge", new string[] {
                        "settings"}, new object[] {
                        settings})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(ZenreTix.CRM.Services.MailMergeSettings)};
                    __eventSendArguments.Arguments = new object[] {
                            settings};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeStartMailMerge", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.StartMailMerge(((ZenreTix.CRM.Services.MailMergeSettings)(__eventSendArguments.Arguments[0])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterStartMailMerge", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterStartMailMergeAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.StartMailMerge failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void SetDuplicateRulesStatus(ZenreTix.CRM.Services.DuplicateRule[] rules) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "SetDuplicateRulesStatus", new string[] {
                        "rules"}, new object[] {
                        rules})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(ZenreTix.CRM.Services.DuplicateRule[])};
                    __eventSendArguments.Arguments = new object[] {
                            rules};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSetDuplicateRulesStatus", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.SetDuplicateRulesStatus(((ZenreTix.CRM.Services.DuplicateRule[])(__eventSendArguments.Arguments[0])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDuplicateRulesStatus", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDuplicateRulesStatusAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.SetDuplicateRulesStatus failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.DuplicateEntry[] GetDuplicates(string name) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetDuplicates", new string[] {
                        "name"}, new object[] {
                        name})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            name};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.DuplicateEntry[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDuplicates", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.DuplicateEntry[] returnValue = this._selectionEntityImplementation.GetDuplicates(((string)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicates", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.DuplicateEntry[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicatesAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetDuplicates failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.DuplicateRule[] GetDuplicateRules() {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetDuplicateRules", new string[0], new object[0])) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[0];
                    __eventSendArguments.Arguments = new object[0];
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.DuplicateRule[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDuplicateRules", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.DuplicateRule[] returnValue = this._selectionEntityImplementation.GetDuplicateRules();
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicateRules", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.DuplicateRule[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicateRulesAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetDuplicateRules failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public int CreateNewEntry(ZenreTix.CRM.Services.DuplicateEntry duplicate) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateNewEntry", new string[] {
                        "duplicate"}, new object[] {
                        duplicate})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(ZenreTix.CRM.Services.DuplicateEntry)};
                    __eventSendArguments.Arguments = new object[] {
                            duplicate};
                    __eventSendArguments.ReturnType = typeof(int);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateNewEntry", false, ref sender, ref __eventSendArguments);
                    int returnValue = this._selectionEntityImplementation.CreateNewEntry(((ZenreTix.CRM.Services.DuplicateEntry)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateNewEntry", false, ref sender, ref __eventSendArguments);
                    returnValue = ((int)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateNewEntryAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateNewEntry failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void DeleteContacts(int selectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "DeleteContacts", new string[] {
                        "selectionId"}, new object[] {
                        selectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteContacts", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.DeleteContacts(((int)(__eventSendArguments.Arguments[0])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteContacts", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteContactsAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.DeleteContacts failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public int AddSelectionMembers(int selectionId, int[] ids) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "AddSelectionMembers", new string[] {
                        "selectionId",
                        "ids"}, new object[] {
                        selectionId,
                        ids})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            ids};
                    __eventSendArguments.ReturnType = typeof(int);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeAddSelectionMembers", false, ref sender, ref __eventSendArguments);
                    int returnValue = this._selectionEntityImplementation.AddSelectionMembers(((int)(__eventSendArguments.Arguments[0])), ((int[])(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddSelectionMembers", false, ref sender, ref __eventSendArguments);
                    returnValue = ((int)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddSelectionMembersAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.AddSelectionMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "RemoveSelectionMembers", new string[] {
                        "selectionId",
                        "selectionMemberIds"}, new object[] {
                        selectionId,
                        selectionMemberIds})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            selectionMemberIds};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeRemoveSelectionMembers", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.RemoveSelectionMembers(((int)(__eventSendArguments.Arguments[0])), ((int[])(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveSelectionMembers", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveSelectionMembersAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.RemoveSelectionMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void RemoveSelectionMembersById(int selectionId, int[] ids) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "RemoveSelectionMembersById", new string[] {
                        "selectionId",
                        "ids"}, new object[] {
                        selectionId,
                        ids})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            ids};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeRemoveSelectionMembersById", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.RemoveSelectionMembersById(((int)(__eventSendArguments.Arguments[0])), ((int[])(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveSelectionMembersById", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveSelectionMembersByIdAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.RemoveSelectionMembersById failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public int AddSelectionMembersFromSearch(int selectionId, string storageKey) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "AddSelectionMembersFromSearch", new string[] {
                        "selectionId",
                        "storageKey"}, new object[] {
                        selectionId,
                        storageKey})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            storageKey};
                    __eventSendArguments.ReturnType = typeof(int);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeAddSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    int returnValue = this._selectionEntityImplementation.AddSelectionMembersFromSearch(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    returnValue = ((int)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterAddSelectionMembersFromSearchAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.AddSelectionMembersFromSearch failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "RemoveSelectionMembersFromSearch", new string[] {
                        "selectionId",
                        "storageKey"}, new object[] {
                        selectionId,
                        storageKey})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            storageKey};
                    __eventSendArguments.ReturnType = typeof(int);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeRemoveSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    int returnValue = this._selectionEntityImplementation.RemoveSelectionMembersFromSearch(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveSelectionMembersFromSearch", false, ref sender, ref __eventSendArguments);
                    returnValue = ((int)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveSelectionMembersFromSearchAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.RemoveSelectionMembersFromSearch failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void CopySelectionMembers(int fromSelectionId, int toSelectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CopySelectionMembers", new string[] {
                        "fromSelectionId",
                        "toSelectionId"}, new object[] {
                        fromSelectionId,
                        toSelectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            fromSelectionId,
                            toSelectionId};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCopySelectionMembers", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.CopySelectionMembers(((int)(__eventSendArguments.Arguments[0])), ((int)(__eventSendArguments.Arguments[1])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCopySelectionMembers", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCopySelectionMembersAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CopySelectionMembers failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateTemporarySelectionFromIds", new string[] {
                        "ids",
                        "targetTableNumber"}, new object[] {
                        ids,
                        targetTableNumber})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int[]),
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            ids,
                            targetTableNumber};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateTemporarySelectionFromIds", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateTemporarySelectionFromIds(((int[])(__eventSendArguments.Arguments[0])), ((int)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporarySelectionFromIds", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateTemporarySelectionFromIdsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateTemporarySelectionFromIds failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateSelectionFromSelection(int selectionId, string name, ZenreTix.Data.SelectionType targetSelectionType, bool copyMembers) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateSelectionFromSelection", new string[] {
                        "selectionId",
                        "name",
                        "targetSelectionType",
                        "copyMembers"}, new object[] {
                        selectionId,
                        name,
                        targetSelectionType,
                        copyMembers})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string),
                            typeof(ZenreTix.Data.SelectionType),
                            typeof(bool)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            name,
                            targetSelectionType,
                            copyMembers};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateSelectionFromSelection", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateSelectionFromSelection(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])), ((ZenreTix.Data.SelectionType)(__eventSendArguments.Arguments[2])), ((bool)(__eventSendArguments.Arguments[3])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateSelectionFromSelection", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateSelectionFromSelectionAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateSelectionFromSelection failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "CreateContactSelectionFromShadowSelection", new string[] {
                        "selectionId",
                        "name"}, new object[] {
                        selectionId,
                        name})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            name};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionEntity);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateContactSelectionFromShadowSelection", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionEntity returnValue = this._selectionEntityImplementation.CreateContactSelectionFromShadowSelection(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateContactSelectionFromShadowSelection", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionEntity)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterCreateContactSelectionFromShadowSelectionAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.CreateContactSelectionFromShadowSelection failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void DeleteEntities(int selectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "DeleteEntities", new string[] {
                        "selectionId"}, new object[] {
                        selectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteEntities", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.DeleteEntities(((int)(__eventSendArguments.Arguments[0])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteEntities", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteEntitiesAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.DeleteEntities failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public int[] GetParentCombinedSelections(int selectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetParentCombinedSelections", new string[] {
                        "selectionId"}, new object[] {
                        selectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId};
                    __eventSendArguments.ReturnType = typeof(int[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetParentCombinedSelections", false, ref sender, ref __eventSendArguments);
                    int[] returnValue = this._selectionEntityImplementation.GetParentCombinedSelections(((int)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetParentCombinedSelections", false, ref sender, ref __eventSendArguments);
                    returnValue = ((int[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetParentCombinedSelectionsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetParentCombinedSelections failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetSelectionMembersArchiveRows", new string[] {
                        "selectionId",
                        "select"}, new object[] {
                        selectionId,
                        select})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            select};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.ArchiveListItem[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectionMembersArchiveRows", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.ArchiveListItem[] returnValue = this._selectionEntityImplementation.GetSelectionMembersArchiveRows(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionMembersArchiveRows", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.ArchiveListItem[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionMembersArchiveRowsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetSelectionMembersArchiveRows failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetSelectionShadowMembersArchiveRows", new string[] {
                        "selectionId",
                        "select"}, new object[] {
                        selectionId,
                        select})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            select};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.ArchiveListItem[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectionShadowMembersArchiveRows", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.ArchiveListItem[] returnValue = this._selectionEntityImplementation.GetSelectionShadowMembersArchiveRows(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionShadowMembersArchiveRows", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.ArchiveListItem[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionShadowMembersArchiveRowsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetSelectionShadowMembersArchiveRows failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetDynamicSelectionCriteria", new string[] {
                        "selectionId"}, new object[] {
                        selectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDynamicSelectionCriteria", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] returnValue = this._selectionEntityImplementation.GetDynamicSelectionCriteria(((int)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDynamicSelectionCriteria", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDynamicSelectionCriteriaAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetDynamicSelectionCriteria failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "SetDynamicSelectionCriteria", new string[] {
                        "selectionId",
                        "criteria"}, new object[] {
                        selectionId,
                        criteria})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            criteria};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSetDynamicSelectionCriteria", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] returnValue = this._selectionEntityImplementation.SetDynamicSelectionCriteria(((int)(__eventSendArguments.Arguments[0])), ((ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteria", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteriaAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.SetDynamicSelectionCriteria failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "SetDynamicSelectionCriteria2", new string[] {
                        "selectionId",
                        "filter"}, new object[] {
                        selectionId,
                        filter})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            filter};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSetDynamicSelectionCriteria2", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] returnValue = this._selectionEntityImplementation.SetDynamicSelectionCriteria2(((int)(__eventSendArguments.Arguments[0])), ((string)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteria2", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteria2Async", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.SetDynamicSelectionCriteria2 failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria, string filter) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "SetDynamicSelectionCriteria3", new string[] {
                        "selectionId",
                        "criteria",
                        "filter"}, new object[] {
                        selectionId,
                        criteria,
                        filter})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]),
                            typeof(string)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            criteria,
                            filter};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSetDynamicSelectionCriteria3", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] returnValue = this._selectionEntityImplementation.SetDynamicSelectionCriteria3(((int)(__eventSendArguments.Arguments[0])), ((ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])(__eventSendArguments.Arguments[1])), ((string)(__eventSendArguments.Arguments[2])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteria3", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteria3Async", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.SetDynamicSelectionCriteria3 failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public void DeletePersons(int selectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "DeletePersons", new string[] {
                        "selectionId"}, new object[] {
                        selectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId};
                    __eventSendArguments.ReturnType = typeof(void);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeDeletePersons", false, ref sender, ref __eventSendArguments);
                    this._selectionEntityImplementation.DeletePersons(((int)(__eventSendArguments.Arguments[0])));
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeletePersons", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterDeletePersonsAsync", true, ref sender, ref __eventSendArguments);
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.DeletePersons failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(int selectionId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetDynamicSelectionCriteriaGroups", new string[] {
                        "selectionId"}, new object[] {
                        selectionId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDynamicSelectionCriteriaGroups", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] returnValue = this._selectionEntityImplementation.GetDynamicSelectionCriteriaGroups(((int)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDynamicSelectionCriteriaGroups", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetDynamicSelectionCriteriaGroupsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetDynamicSelectionCriteriaGroups failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] criteria) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "SetDynamicSelectionCriteriaGroups", new string[] {
                        "selectionId",
                        "criteria"}, new object[] {
                        selectionId,
                        criteria})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(int),
                            typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[])};
                    __eventSendArguments.Arguments = new object[] {
                            selectionId,
                            criteria};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[]);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSetDynamicSelectionCriteriaGroups", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] returnValue = this._selectionEntityImplementation.SetDynamicSelectionCriteriaGroups(((int)(__eventSendArguments.Arguments[0])), ((ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[])(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteriaGroups", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[])(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetDynamicSelectionCriteriaGroupsAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.SetDynamicSelectionCriteriaGroups failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectionForFind GetSelectionForFind(string entityName, int typicalSearchId) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "GetSelectionForFind", new string[] {
                        "entityName",
                        "typicalSearchId"}, new object[] {
                        entityName,
                        typicalSearchId})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(string),
                            typeof(int)};
                    __eventSendArguments.Arguments = new object[] {
                            entityName,
                            typicalSearchId};
                    __eventSendArguments.ReturnType = typeof(global::ZenreTix.CRM.Services.SelectionForFind);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectionForFind", false, ref sender, ref __eventSendArguments);
                    global::ZenreTix.CRM.Services.SelectionForFind returnValue = global::ZenreTix.CRM.Services.Implementation.BL.SelectionForFindImplementation.GetSelectionForFind(((string)(__eventSendArguments.Arguments[0])), ((int)(__eventSendArguments.Arguments[1])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionForFind", false, ref sender, ref __eventSendArguments);
                    returnValue = ((global::ZenreTix.CRM.Services.SelectionForFind)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionForFindAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.GetSelectionForFind failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
        
        public string UpdateTypicalSearch(ZenreTix.CRM.Services.TypicalSearches searches) {
            using (ServiceLogContext __serviceLogContext = ServiceLogger.DeferredLogCall("Selection", "UpdateTypicalSearch", new string[] {
                        "searches"}, new object[] {
                        searches})) {
                try {
                    global::System.Object sender;
                    global::ZenreTix.Events.SendEventArguments __eventSendArguments;
                    sender = null;
                    __eventSendArguments = new global::ZenreTix.Events.SendEventArguments();
                    __eventSendArguments.ArgumentTypes = new global::System.Type[] {
                            typeof(ZenreTix.CRM.Services.TypicalSearches)};
                    __eventSendArguments.Arguments = new object[] {
                            searches};
                    __eventSendArguments.ReturnType = typeof(string);
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateTypicalSearch", false, ref sender, ref __eventSendArguments);
                    string returnValue = global::ZenreTix.CRM.Services.Implementation.BL.TypicalSearchesImplementation.UpdateTypicalSearch(((ZenreTix.CRM.Services.TypicalSearches)(__eventSendArguments.Arguments[0])));
                    __eventSendArguments.ReturnValue = returnValue;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateTypicalSearch", false, ref sender, ref __eventSendArguments);
                    returnValue = ((string)(__eventSendArguments.ReturnValue));
                    __serviceLogContext.SetReturnValue(returnValue);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateTypicalSearchAsync", true, ref sender, ref __eventSendArguments);
                    return returnValue;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call Selection.UpdateTypicalSearch failed with exception" + (global::System.Environment.NewLine + __serviceLogContext.GetCrashInformation())), ex);
                }
            }
        }
    }
}
