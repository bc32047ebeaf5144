namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.CRM.Database;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Implementation.BL;
    using ZenreTix.CRM.Services.Response;
    using ZenreTix.CRM.Xml;
    using ZenreTix.Exceptions;
    using ZenreTix.Events;
    using System.CodeDom.Compiler;
    using System;
    using ZenreTix.Text;
    using ZenreTix.Text.Xml;
    using SOWebRobot;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [GeneratedCode("NetServer Generator Tool", "1.0"), ZenreTix.CRM.Services.Reflection.AgentLocal(typeof(ZenreTix.CRM.Services.INumberAllocationAgent))]
    public class NumberAllocationAgentLocal : ZenreTix.CRM.Services.INumberAllocationAgent, ZenreTix.CRM.Services.IAgent
    {
        

        public NumberAllocationAgentLocal() {
        }

        public ZenreTix.CRM.Services.RefCountEntity CreateDefaultRefCountEntity() {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("NumberAllocation", "CreateDefault")){
                try {
                    object sender = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ReturnType = typeof(ZenreTix.CRM.Services.RefCountEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultRefCountEntity", false, ref sender, ref args);
                    var result = ZenreTix.CRM.Services.Implementation.BL.RefCountEntityImplementation.CreateDefault();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultRefCountEntity", false, ref sender, ref args);
                    result = (ZenreTix.CRM.Services.RefCountEntity) args.ReturnValue;
                    context.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultRefCountEntityAsync", true, ref sender, ref args);
                    return result;
                }
                catch (System.Exception e) {
                    throw new SoException("Service call NumberAllocation.CreateDefaultRefCountEntity failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.RefCountEntity SaveRefCountEntity(ZenreTix.CRM.Services.RefCountEntity refCountEntity) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("NumberAllocation", "SaveRefCountEntity", "RefCountEntity", refCountEntity)){
                try {
                    object sender = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.RefCountEntity) };
                    args.Arguments = new object[] { refCountEntity };
                    args.ReturnType = typeof(ZenreTix.CRM.Services.RefCountEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveRefCountEntity", false, ref sender, ref args);
                    var result = ZenreTix.CRM.Services.Implementation.BL.RefCountEntityImplementation.Save((ZenreTix.CRM.Services.RefCountEntity) args.Arguments[0]);
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveRefCountEntity", false, ref sender, ref args);
                    result = (ZenreTix.CRM.Services.RefCountEntity) args.ReturnValue;
                    context.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveRefCountEntityAsync", true, ref sender, ref args);
                    return result;
                }
                catch (System.Exception e) {
                    throw new SoException("Service call NumberAllocation.SaveRefCountEntity failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteRefCountEntity(int refCountEntityId) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("NumberAllocation", "Delete", "refCountEntityId", refCountEntityId)){
                try {
                    object sender = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(int) };
                    args.Arguments = new object[] { refCountEntityId };
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteRefCountEntity", false, ref sender, ref args);
                    ZenreTix.CRM.Services.Implementation.BL.RefCountEntityImplementation.Delete((int) args.Arguments[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteRefCountEntity", false, ref sender, ref args);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteRefCountEntityAsync", true, ref sender, ref args);
                }
                catch (System.Exception e) {
                    throw new SoException("Service call NumberAllocation.DeleteRefCountEntity failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.RefCountEntity GetRefCountEntity(int refCountEntityId) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("NumberAllocation", "GetRefCountEntity", "refCountEntityId", refCountEntityId)){
                try {
                    object sender = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(int) };
                    args.Arguments = new object[] { refCountEntityId };
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRefCountEntity", false, ref sender, ref args);
                    var result = ZenreTix.CRM.Services.Implementation.BL.RefCountEntityImplementation.GetFromId((int) args.Arguments[0]);
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetRefCountEntity", false, ref sender, ref args);
                    result = (ZenreTix.CRM.Services.RefCountEntity) args.ReturnValue;
                    context.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetRefCountEntityAsync", true, ref sender, ref args);
                    return result;
                }
                catch (System.Exception e) {
                    throw new SoException("Service call NumberAllocation.GetRefCountEntity failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public void SaveDefaultNumbering(ZenreTix.CRM.Services.RefCountEntity refCountEntity) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("NumberAllocation", "SaveDefaultNumbering", new string[] { "refCountEntity"}, new object[] { refCountEntity })){
                try {
                    object sender = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.RefCountEntity) };
                    args.Arguments = new object[] { refCountEntity };
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDefaultNumbering", false, ref sender, ref args);
                    ZenreTix.CRM.Services.Implementation.BL.RefCountEntityImplementation.SaveDefaultNumbering((ZenreTix.CRM.Services.RefCountEntity) args.Arguments[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDefaultNumbering", false, ref sender, ref args);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDefaultNumberingAsync", true, ref sender, ref args);
                }
                catch (System.Exception e) {
                    throw new SoException("Service call NumberAllocation.SaveDefaultNumbering failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public bool GetNumberEachTemplate() {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("NumberAllocation", "GetNumberEachTemplate", new string[] {  }, new object[] {  })){
                try {
                    object sender = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] {  };
                    args.Arguments = new object[] {  };
                    args.ReturnType = typeof(bool);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetNumberEachTemplate", false, ref sender, ref args);
                    var result = ZenreTix.CRM.Services.Implementation.BL.RefCountEntityImplementation.GetNumberEachTemplate();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNumberEachTemplate", false, ref sender, ref args);
                    result = (bool) args.ReturnValue;
                    context.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNumberEachTemplateAsync", true, ref sender, ref args);
                    return result;
                }
                catch (System.Exception e) {
                    throw new SoException("Service call NumberAllocation.GetNumberEachTemplate failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public void SetNumberEachTemplate(bool setValue) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("NumberAllocation", "SetNumberEachTemplate", new string[] { "setValue"}, new object[] { setValue })){
                try {
                    object sender = null;
                    SendEventArguments args = new SendEventArguments();
                    args.ArgumentTypes = new Type[] { typeof(bool) };
                    args.Arguments = new object[] { setValue };
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetNumberEachTemplate", false, ref sender, ref args);
                    ZenreTix.CRM.Services.Implementation.BL.RefCountEntityImplementation.SetNumberEachTemplate((bool) args.Arguments[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetNumberEachTemplate", false, ref sender, ref args);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetNumberEachTemplateAsync", true, ref sender, ref args);
                }
                catch (System.Exception e) {
                    throw new SoException("Service call NumberAllocation.SetNumberEachTemplate failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }
    }
}
