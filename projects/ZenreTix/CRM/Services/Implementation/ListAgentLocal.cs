namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Events;
    using ZenreTix.Exceptions;
    using ZenreTix.CRM.Services.Implementation.BL;
    
    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(IListAgent))]
    public partial class ListAgentLocal : IListAgent, IAgent
    {        
        public ZenreTix.CRM.Services.AmountClassEntity CreateDefaultAmountClassEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AmountClassEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultAmountClassEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AmountClassEntity myReturnValue = AmountClassEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultAmountClassEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.AmountClassEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultAmountClassEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultAmountClassEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AmountClassEntity SaveAmountClassEntity(ZenreTix.CRM.Services.AmountClassEntity amountClassEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveAmountClassEntity", "AmountClassEntity", amountClassEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.AmountClassEntity)};
                    sendEventArguments.Arguments = new object[] {amountClassEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AmountClassEntity);
                    SoEventManager.SendEvent("BeforeSaveAmountClassEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AmountClassEntity myReturnValue = AmountClassEntityImplementation.Save((ZenreTix.CRM.Services.AmountClassEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveAmountClassEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.AmountClassEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveAmountClassEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveAmountClassEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.CurrencyEntity CreateDefaultCurrencyEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.CurrencyEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultCurrencyEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.CurrencyEntity myReturnValue = CurrencyEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultCurrencyEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.CurrencyEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultCurrencyEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultCurrencyEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.CurrencyEntity SaveCurrencyEntity(ZenreTix.CRM.Services.CurrencyEntity currencyEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveCurrencyEntity", "CurrencyEntity", currencyEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.CurrencyEntity)};
                    sendEventArguments.Arguments = new object[] {currencyEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.CurrencyEntity);
                    SoEventManager.SendEvent("BeforeSaveCurrencyEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.CurrencyEntity myReturnValue = CurrencyEntityImplementation.Save((ZenreTix.CRM.Services.CurrencyEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveCurrencyEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.CurrencyEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveCurrencyEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveCurrencyEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.DocumentTemplateEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultDocumentTemplateEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.DocumentTemplateEntity myReturnValue = DocumentTemplateEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultDocumentTemplateEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.DocumentTemplateEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultDocumentTemplateEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultDocumentTemplateEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.DocumentTemplateEntity SaveDocumentTemplateEntity(ZenreTix.CRM.Services.DocumentTemplateEntity documentTemplateEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveDocumentTemplateEntity", "DocumentTemplateEntity", documentTemplateEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.DocumentTemplateEntity)};
                    sendEventArguments.Arguments = new object[] {documentTemplateEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.DocumentTemplateEntity);
                    SoEventManager.SendEvent("BeforeSaveDocumentTemplateEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.DocumentTemplateEntity myReturnValue = DocumentTemplateEntityImplementation.Save((ZenreTix.CRM.Services.DocumentTemplateEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveDocumentTemplateEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.DocumentTemplateEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveDocumentTemplateEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveDocumentTemplateEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ExtAppEntity CreateDefaultExtAppEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ExtAppEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultExtAppEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ExtAppEntity myReturnValue = ExtAppEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultExtAppEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.ExtAppEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultExtAppEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultExtAppEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ExtAppEntity SaveExtAppEntity(ZenreTix.CRM.Services.ExtAppEntity extAppEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveExtAppEntity", "ExtAppEntity", extAppEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.ExtAppEntity)};
                    sendEventArguments.Arguments = new object[] {extAppEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ExtAppEntity);
                    SoEventManager.SendEvent("BeforeSaveExtAppEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ExtAppEntity myReturnValue = ExtAppEntityImplementation.Save((ZenreTix.CRM.Services.ExtAppEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveExtAppEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.ExtAppEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveExtAppEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveExtAppEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.HeadingEntity CreateDefaultHeadingEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultHeadingEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.HeadingEntity myReturnValue = HeadingEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultHeadingEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.HeadingEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultHeadingEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultHeadingEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.HeadingEntity SaveHeadingEntity(ZenreTix.CRM.Services.HeadingEntity headingEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveHeadingEntity", "HeadingEntity", headingEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.HeadingEntity)};
                    sendEventArguments.Arguments = new object[] {headingEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity);
                    SoEventManager.SendEvent("BeforeSaveHeadingEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.HeadingEntity myReturnValue = HeadingEntityImplementation.Save((ZenreTix.CRM.Services.HeadingEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveHeadingEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.HeadingEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveHeadingEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveHeadingEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.HierarchyEntity CreateDefaultHierarchyEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.HierarchyEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultHierarchyEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.HierarchyEntity myReturnValue = HierarchyEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultHierarchyEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.HierarchyEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultHierarchyEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultHierarchyEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.HierarchyEntity SaveHierarchyEntity(ZenreTix.CRM.Services.HierarchyEntity hierarchyEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveHierarchyEntity", "HierarchyEntity", hierarchyEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.HierarchyEntity)};
                    sendEventArguments.Arguments = new object[] {hierarchyEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.HierarchyEntity);
                    SoEventManager.SendEvent("BeforeSaveHierarchyEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.HierarchyEntity myReturnValue = HierarchyEntityImplementation.Save((ZenreTix.CRM.Services.HierarchyEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveHierarchyEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.HierarchyEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveHierarchyEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveHierarchyEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public void DeleteHierarchyEntity(int hierarchyEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "Delete", "hierarchyEntityId", hierarchyEntityId)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(int)};
                    sendEventArguments.Arguments = new object[] {hierarchyEntityId};
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeleteHierarchyEntity", false, ref sender, ref sendEventArguments);
                    HierarchyEntityImplementation.Delete((int) ((object[]) sendEventArguments.Arguments)[0]);
                    SoEventManager.SendEvent("AfterDeleteHierarchyEntity", false, ref sender, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterDeleteHierarchyEntityAsync", true, ref sender, ref sendEventArguments);
                    return;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.DeleteHierarchyEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ListEntity CreateDefaultListEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ListEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultListEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ListEntity myReturnValue = ListEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultListEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.ListEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultListEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultListEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ListEntity SaveListEntity(ZenreTix.CRM.Services.ListEntity listEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveListEntity", "ListEntity", listEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.ListEntity)};
                    sendEventArguments.Arguments = new object[] {listEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ListEntity);
                    SoEventManager.SendEvent("BeforeSaveListEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ListEntity myReturnValue = ListEntityImplementation.Save((ZenreTix.CRM.Services.ListEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveListEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.ListEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveListEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveListEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public void DeleteListEntity(int listEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "Delete", "listEntityId", listEntityId)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(int)};
                    sendEventArguments.Arguments = new object[] {listEntityId};
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeleteListEntity", false, ref sender, ref sendEventArguments);
                    ListEntityImplementation.Delete((int) ((object[]) sendEventArguments.Arguments)[0]);
                    SoEventManager.SendEvent("AfterDeleteListEntity", false, ref sender, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterDeleteListEntityAsync", true, ref sender, ref sendEventArguments);
                    return;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.DeleteListEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ListItemEntity CreateDefaultListItemEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultListItemEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ListItemEntity myReturnValue = ListItemEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultListItemEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.ListItemEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultListItemEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultListItemEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ProjectTypeEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultProjectTypeEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ProjectTypeEntity myReturnValue = ProjectTypeEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultProjectTypeEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.ProjectTypeEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultProjectTypeEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultProjectTypeEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ProjectTypeEntity SaveProjectTypeEntity(ZenreTix.CRM.Services.ProjectTypeEntity projectTypeEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveProjectTypeEntity", "ProjectTypeEntity", projectTypeEntity)) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.ProjectTypeEntity)};
                    sendEventArguments.Arguments = new object[] {projectTypeEntity};
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ProjectTypeEntity);
                    SoEventManager.SendEvent("BeforeSaveProjectTypeEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ProjectTypeEntity myReturnValue = ProjectTypeEntityImplementation.Save((ZenreTix.CRM.Services.ProjectTypeEntity) ((object[]) sendEventArguments.Arguments)[0]);
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterSaveProjectTypeEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.ProjectTypeEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterSaveProjectTypeEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.SaveProjectTypeEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefault")) {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.RelationDefinitionEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultRelationDefinitionEntity", false, ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.RelationDefinitionEntity myReturnValue = RelationDefinitionEntityImplementation.CreateDefault();
                    sendEventArguments.ReturnValue = myReturnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultRelationDefinitionEntity", false, ref sender, ref sendEventArguments);
                    myReturnValue = (ZenreTix.CRM.Services.RelationDefinitionEntity) sendEventArguments.ReturnValue;
                    logContext.SetReturnValue(myReturnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultRelationDefinitionEntityAsync", true, ref sender, ref sendEventArguments);
                    return myReturnValue;
                }
                catch (System.Exception e)
                {
                    throw new SoException("Service call List.CreateDefaultRelationDefinitionEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
    }
}
