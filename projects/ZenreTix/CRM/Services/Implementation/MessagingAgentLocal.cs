#pragma warning disable 1591

namespace ZenreTix.CRM.Services.Implementation {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.CodeDom.Compiler;
    using ZenreTix.CRM.Services;

    [GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute(typeof(ZenreTix.CRM.Services.IMessagingAgent))]
    public class MessagingAgentLocal : ZenreTix.CRM.Services.IMessagingAgent, ZenreTix.CRM.Services.IAgent {
        public MessagingAgentLocal() {
        }
        
        public void CreateMessage(ZenreTix.CRM.Services.IncomingMessage incomingMessage) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Messaging", "CreateMessage", new string[] {
                            "incomingMessage"}, new object[] {
                            incomingMessage})) {
                try {
            ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
            sendEventArguments.ArgumentTypes = new Type[] {
            typeof(ZenreTix.CRM.Services.IncomingMessage)};
            sendEventArguments.Arguments = new object[] {
            incomingMessage};
            sendEventArguments.ReturnType = typeof(void);
            object sender = null;
            ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateMessage", false, ref sender, ref sendEventArguments);
            ZenreTix.CRM.Services.Implementation.BL.IncomingMessageImplementation.CreateMessage(((ZenreTix.CRM.Services.IncomingMessage)(((object[])(sendEventArguments.Arguments))[0])));

            ZenreTix.Events.SoEventManager.SendEvent("AfterCreateMessage", false, ref sender, ref sendEventArguments);

            ZenreTix.Events.SoEventManager.SendEvent("AfterCreateMessageAsync", true, ref sender, ref sendEventArguments);

            return;
            
            }
            catch (Exception ex) {
                throw new ZenreTix.Exceptions.SoException("Service call Messaging.CreateMessage failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex); 
            }
            }
        }

        public ZenreTix.CRM.Services.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Messaging", "GetDeliveryStatus", new string[] {
                            "messagingIds"}, new object[] {
                            messagingIds})) {
                try {
            ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
            sendEventArguments.ArgumentTypes = new Type[] {
            typeof(int[])};
            sendEventArguments.Arguments = new object[] {
            messagingIds};
            sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.MessageDeliveryStatus[]);
            object sender = null;
            ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDeliveryStatus", false, ref sender, ref sendEventArguments);
            ZenreTix.CRM.Services.MessageDeliveryStatus[] serviceGetDeliveryStatusReturnValue = ZenreTix.CRM.Services.Implementation.BL.MessageDeliveryStatusImplementation.GetDeliveryStatus(((int[])(((object[])(sendEventArguments.Arguments))[0])));            sendEventArguments.ReturnValue = serviceGetDeliveryStatusReturnValue;

            ZenreTix.Events.SoEventManager.SendEvent("AfterGetDeliveryStatus", false, ref sender, ref sendEventArguments);
            serviceGetDeliveryStatusReturnValue = ((ZenreTix.CRM.Services.MessageDeliveryStatus[])(sendEventArguments.ReturnValue));
            logContext.SetReturnValue(serviceGetDeliveryStatusReturnValue)
            ;
            ZenreTix.Events.SoEventManager.SendEvent("AfterGetDeliveryStatusAsync", true, ref sender, ref sendEventArguments);

            return serviceGetDeliveryStatusReturnValue;
            
            }
            catch (Exception ex) {
                throw new ZenreTix.Exceptions.SoException("Service call Messaging.GetDeliveryStatus failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex); 
            }
            }
        }

        public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Messaging", "SetDeliveryStatus", new string[] {
                            "plugin",
                            "externalMessageId",
                            "status",
                            "statusDescription"}, new object[] {
                            plugin,
                            externalMessageId,
                            status,
                            statusDescription})) {
                try {
            ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
            sendEventArguments.ArgumentTypes = new Type[] {
            typeof(string),
            typeof(string),
            typeof(int),
            typeof(string)};
            sendEventArguments.Arguments = new object[] {
            plugin,
            externalMessageId,
            status,
            statusDescription};
            sendEventArguments.ReturnType = typeof(void);
            object sender = null;
            ZenreTix.Events.SoEventManager.SendEvent("BeforeSetDeliveryStatus", false, ref sender, ref sendEventArguments);
            ZenreTix.CRM.Services.Implementation.BL.MessageDeliveryStatusImplementation.SetDeliveryStatus(((string)(((object[])(sendEventArguments.Arguments))[0])), ((string)(((object[])(sendEventArguments.Arguments))[1])), ((int)(((object[])(sendEventArguments.Arguments))[2])), ((string)(((object[])(sendEventArguments.Arguments))[3])));

            ZenreTix.Events.SoEventManager.SendEvent("AfterSetDeliveryStatus", false, ref sender, ref sendEventArguments);

            ZenreTix.Events.SoEventManager.SendEvent("AfterSetDeliveryStatusAsync", true, ref sender, ref sendEventArguments);

            return;
            
            }
            catch (Exception ex) {
                throw new ZenreTix.Exceptions.SoException("Service call Messaging.SetDeliveryStatus failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex); 
            }
            }
        }

        public ZenreTix.CRM.Services.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.CRM.Services.OutgoingMessage[] outgoingMessages) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Messaging", "SendMessages", new string[] {
                            "plugin",
                            "outgoingMessages"}, new object[] {
                            plugin,
                            outgoingMessages})) {
                try {
            ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
            sendEventArguments.ArgumentTypes = new Type[] {
            typeof(string),
            typeof(ZenreTix.CRM.Services.OutgoingMessage[])};
            sendEventArguments.Arguments = new object[] {
            plugin,
            outgoingMessages};
            sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.MessageDeliveryStatus[]);
            object sender = null;
            ZenreTix.Events.SoEventManager.SendEvent("BeforeSendMessages", false, ref sender, ref sendEventArguments);
            ZenreTix.CRM.Services.MessageDeliveryStatus[] serviceSendMessagesReturnValue = ZenreTix.CRM.Services.Implementation.BL.OutgoingMessageImplementation.SendMessages(((string)(((object[])(sendEventArguments.Arguments))[0])), ((ZenreTix.CRM.Services.OutgoingMessage[])(((object[])(sendEventArguments.Arguments))[1])));            sendEventArguments.ReturnValue = serviceSendMessagesReturnValue;

            ZenreTix.Events.SoEventManager.SendEvent("AfterSendMessages", false, ref sender, ref sendEventArguments);
            serviceSendMessagesReturnValue = ((ZenreTix.CRM.Services.MessageDeliveryStatus[])(sendEventArguments.ReturnValue));
            logContext.SetReturnValue(serviceSendMessagesReturnValue)
            ;
            ZenreTix.Events.SoEventManager.SendEvent("AfterSendMessagesAsync", true, ref sender, ref sendEventArguments);

            return serviceSendMessagesReturnValue;
            
            }
            catch (Exception ex) {
                throw new ZenreTix.Exceptions.SoException("Service call Messaging.SendMessages failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex); 
            }
            }
        }

        public ZenreTix.CRM.Services.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.CRM.Services.OutgoingMessage[] outgoingMessages, ZenreTix.CRM.Services.StringDictionary config) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Messaging", "SendMessagesWithConfig", new string[] {
                            "plugin",
                            "outgoingMessages",
                            "config"}, new object[] {
                            plugin,
                            outgoingMessages,
                            config})) {
                try {
            ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
            sendEventArguments.ArgumentTypes = new Type[] {
            typeof(string),
            typeof(ZenreTix.CRM.Services.OutgoingMessage[]),
            typeof(ZenreTix.CRM.Services.StringDictionary)};
            sendEventArguments.Arguments = new object[] {
            plugin,
            outgoingMessages,
            config};
            sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.MessageDeliveryStatus[]);
            object sender = null;
            ZenreTix.Events.SoEventManager.SendEvent("BeforeSendMessagesWithConfig", false, ref sender, ref sendEventArguments);
            ZenreTix.CRM.Services.MessageDeliveryStatus[] serviceSendMessagesWithConfigReturnValue = ZenreTix.CRM.Services.Implementation.BL.OutgoingMessageImplementation.SendMessagesWithConfig(((string)(((object[])(sendEventArguments.Arguments))[0])), ((ZenreTix.CRM.Services.OutgoingMessage[])(((object[])(sendEventArguments.Arguments))[1])), ((ZenreTix.CRM.Services.StringDictionary)(((object[])(sendEventArguments.Arguments))[2])));            sendEventArguments.ReturnValue = serviceSendMessagesWithConfigReturnValue;

            ZenreTix.Events.SoEventManager.SendEvent("AfterSendMessagesWithConfig", false, ref sender, ref sendEventArguments);
            serviceSendMessagesWithConfigReturnValue = ((ZenreTix.CRM.Services.MessageDeliveryStatus[])(sendEventArguments.ReturnValue));
            logContext.SetReturnValue(serviceSendMessagesWithConfigReturnValue)
            ;
            ZenreTix.Events.SoEventManager.SendEvent("AfterSendMessagesWithConfigAsync", true, ref sender, ref sendEventArguments);

            return serviceSendMessagesWithConfigReturnValue;
            
            }
            catch (Exception ex) {
                throw new ZenreTix.Exceptions.SoException("Service call Messaging.SendMessagesWithConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex); 
            }
            }
        }

        public ZenreTix.CRM.Services.ProviderInfo[] GetPlugins() {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Messaging", "GetPlugins", new string[] {
                }, new object[] {
                })) {
                try {
            ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
            sendEventArguments.ArgumentTypes = new Type[] {
            };
            sendEventArguments.Arguments = new object[] {
            };
            sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ProviderInfo[]);
            object sender = null;
            ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPlugins", false, ref sender, ref sendEventArguments);
            ZenreTix.CRM.Services.ProviderInfo[] serviceGetPluginsReturnValue = ZenreTix.CRM.Services.Implementation.BL.ProviderInfoImplementation.GetPlugins();            sendEventArguments.ReturnValue = serviceGetPluginsReturnValue;

            ZenreTix.Events.SoEventManager.SendEvent("AfterGetPlugins", false, ref sender, ref sendEventArguments);
            serviceGetPluginsReturnValue = ((ZenreTix.CRM.Services.ProviderInfo[])(sendEventArguments.ReturnValue));
            logContext.SetReturnValue(serviceGetPluginsReturnValue)
            ;
            ZenreTix.Events.SoEventManager.SendEvent("AfterGetPluginsAsync", true, ref sender, ref sendEventArguments);

            return serviceGetPluginsReturnValue;
            
            }
            catch (Exception ex) {
                throw new ZenreTix.Exceptions.SoException("Service call Messaging.GetPlugins failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex); 
            }
            }
        }
    }
}
#pragma warning restore 1591
