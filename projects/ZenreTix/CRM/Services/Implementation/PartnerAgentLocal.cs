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

    [GeneratedCode("NetServer Generator Tool", "1.0"), ZenreTix.CRM.Services.Reflection.AgentLocal(typeof(ZenreTix.CRM.Services.IPartnerAgent))]
    public class PartnerAgentLocal : ZenreTix.CRM.Services.IPartnerAgent, ZenreTix.CRM.Services.IAgent
    {
        

        public PartnerAgentLocal() {
        }

        public string CreateOrUpdateWebPanel(string identifier, string displayName, string displayDescription, string url, ZenreTix.Data.Navigation visibleIn, ZenreTix.Data.UrlEncoding urlEncoding, bool onSalesMarketingWeb, bool onSalesMarketingPocket) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("Partner", "CreateOrUpdateWebPanel", new string[] { "identifier", "displayName", "displayDescription", "url", "visibleIn", "urlEncoding", "onSalesMarketingWeb", "onSalesMarketingPocket"}, new object[] { identifier, displayName, displayDescription, url, visibleIn, urlEncoding, onSalesMarketingWeb, onSalesMarketingPocket })){
                try {
                    object sender = null;
                    var sendEventArguments = new object[] { identifier, displayName, displayDescription, url, visibleIn, urlEncoding, onSalesMarketingWeb, onSalesMarketingPocket };
                                var sendEventTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(ZenreTix.Data.Navigation), typeof(ZenreTix.Data.UrlEncoding), typeof(bool), typeof(bool) };
                    var args = new SendEventArguments();
                    args.ArgumentTypes = sendEventTypes;
                    args.Arguments = sendEventArguments;
                    args.ReturnType = typeof(string);
                    args.ReturnValue = null;
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateOrUpdateWebPanel", false, ref sender, ref args);
                    args.ReturnValue = ZenreTix.CRM.Services.Implementation.BL.PartnerWebPanelImplementation.CreateOrUpdateWebPanel((string) args.Arguments[0], (string) args.Arguments[1], (string) args.Arguments[2], (string) args.Arguments[3], (ZenreTix.Data.Navigation) args.Arguments[4], (ZenreTix.Data.UrlEncoding) args.Arguments[5], (bool) args.Arguments[6], (bool) args.Arguments[7]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateOrUpdateWebPanel", false, ref sender, ref args);
                    var result = (string) args.ReturnValue;
                    context.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateOrUpdateWebPanelAsync", true, ref sender, ref args);
                    return result;
                }
                catch (System.Exception e) {
                    throw new SoException("Service call failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public void SuspendWebPanel(string identifier) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("Partner", "SuspendWebPanel", new string[] { "identifier"}, new object[] { identifier })){
                try {
                    object sender = null;
                    var sendEventArguments = new object[] { identifier };
                                var sendEventTypes = new Type[] { typeof(string) };
                    var args = new SendEventArguments();
                    args.ArgumentTypes = sendEventTypes;
                    args.Arguments = sendEventArguments;
                    args.ReturnType = typeof(void);
                    args.ReturnValue = null;
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSuspendWebPanel", false, ref sender, ref args);
                    ZenreTix.CRM.Services.Implementation.BL.PartnerWebPanelImplementation.SuspendWebPanel((string) args.Arguments[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSuspendWebPanel", false, ref sender, ref args);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSuspendWebPanelAsync", true, ref sender, ref args);
                }
                catch (System.Exception e) {
                    throw new SoException("Service call failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public void ResumeWebPanel(string identifier) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("Partner", "ResumeWebPanel", new string[] { "identifier"}, new object[] { identifier })){
                try {
                    object sender = null;
                    var sendEventArguments = new object[] { identifier };
                                var sendEventTypes = new Type[] { typeof(string) };
                    var args = new SendEventArguments();
                    args.ArgumentTypes = sendEventTypes;
                    args.Arguments = sendEventArguments;
                    args.ReturnType = typeof(void);
                    args.ReturnValue = null;
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeResumeWebPanel", false, ref sender, ref args);
                    ZenreTix.CRM.Services.Implementation.BL.PartnerWebPanelImplementation.ResumeWebPanel((string) args.Arguments[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterResumeWebPanel", false, ref sender, ref args);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterResumeWebPanelAsync", true, ref sender, ref args);
                }
                catch (System.Exception e) {
                    throw new SoException("Service call failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.PartnerWebPanel[] GetMyWebPanels() {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("Partner", "GetMyWebPanels", new string[] {  }, new object[] {  })){
                try {
                    object sender = null;
                    var sendEventArguments = new object[] {  };
                                var sendEventTypes = new Type[] {  };
                    var args = new SendEventArguments();
                    args.ArgumentTypes = sendEventTypes;
                    args.Arguments = sendEventArguments;
                    args.ReturnType = typeof(ZenreTix.CRM.Services.PartnerWebPanel[]);
                    args.ReturnValue = null;
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyWebPanels", false, ref sender, ref args);
                    args.ReturnValue = ZenreTix.CRM.Services.Implementation.BL.PartnerWebPanelImplementation.GetMyWebPanels();
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyWebPanels", false, ref sender, ref args);
                    var result = (ZenreTix.CRM.Services.PartnerWebPanel[]) args.ReturnValue;
                    context.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyWebPanelsAsync", true, ref sender, ref args);
                    return result;
                }
                catch (System.Exception e) {
                    throw new SoException("Service call failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteWebPanel(string identifier) {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("Partner", "DeleteWebPanel", new string[] { "identifier"}, new object[] { identifier })){
                try {
                    object sender = null;
                    var sendEventArguments = new object[] { identifier };
                                var sendEventTypes = new Type[] { typeof(string) };
                    var args = new SendEventArguments();
                    args.ArgumentTypes = sendEventTypes;
                    args.Arguments = sendEventArguments;
                    args.ReturnType = typeof(void);
                    args.ReturnValue = null;
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteWebPanel", false, ref sender, ref args);
                    ZenreTix.CRM.Services.Implementation.BL.PartnerWebPanelImplementation.DeleteWebPanel((string) args.Arguments[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteWebPanel", false, ref sender, ref args);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteWebPanelAsync", true, ref sender, ref args);
                }
                catch (System.Exception e) {
                    throw new SoException("Service call failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteMyWebPanels() {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("Partner", "DeleteMyWebPanels", new string[] {  }, new object[] {  })){
                try {
                    object sender = null;
                    var sendEventArguments = new object[] {  };
                                var sendEventTypes = new Type[] {  };
                    var args = new SendEventArguments();
                    args.ArgumentTypes = sendEventTypes;
                    args.Arguments = sendEventArguments;
                    args.ReturnType = typeof(void);
                    args.ReturnValue = null;
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteMyWebPanels", false, ref sender, ref args);
                    ZenreTix.CRM.Services.Implementation.BL.PartnerWebPanelImplementation.DeleteMyWebPanels();
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteMyWebPanels", false, ref sender, ref args);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteMyWebPanelsAsync", true, ref sender, ref args);
                }
                catch (System.Exception e) {
                    throw new SoException("Service call failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), e);
                }
            }
        }
    }
}
