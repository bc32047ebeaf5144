using System;

namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Events;
    using ZenreTix.Exceptions;
    using BLL = ZenreTix.CRM.Services.Implementation.BL;


    // -----------------------------------------------------------------------
    // WebhookAgentLocal
    // -----------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
    [AgentLocal(typeof(ZenreTix.CRM.Services.IWebhookAgent))]
    public class WebhookAgentLocal : ZenreTix.CRM.Services.IWebhookAgent, ZenreTix.CRM.Services.IAgent
    {
        #region Constructor

        public WebhookAgentLocal()
        {
        }
        #endregion

        #region Webhook methods

        public Webhook CreateDefaultWebhook()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "CreateDefault"))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ReturnType = typeof(Webhook);

                    SoEventManager.SendEvent("BeforeCreateDefaultWebhook", false, ref eventSender, ref eventArgs);

                    Webhook result = BLL.WebhookImplementation.CreateDefault();
                    eventArgs.ReturnValue = result;

                    SoEventManager.SendEvent("AfterCreateDefaultWebhook", false, ref eventSender, ref eventArgs);

                    result = (Webhook)eventArgs.ReturnValue;
                    logContext.SetReturnValue(result);

                    SoEventManager.SendEvent("AfterCreateDefaultWebhookAsync", true, ref eventSender, ref eventArgs);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.CreateDefaultWebhook failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        public Webhook SaveWebhook(Webhook webhook)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "SaveWebhook", "Webhook", webhook))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new Type[] { typeof(Webhook) };
                    eventArgs.Arguments = new object[] { webhook };
                    eventArgs.ReturnType = typeof(Webhook);

                    SoEventManager.SendEvent("BeforeSaveWebhook", false, ref eventSender, ref eventArgs);

                    object[] arguments = (object[])eventArgs.Arguments;
                    Webhook result = BLL.WebhookImplementation.Save((Webhook)arguments[0]);
                    eventArgs.ReturnValue = result;

                    SoEventManager.SendEvent("AfterSaveWebhook", false, ref eventSender, ref eventArgs);

                    result = (Webhook)eventArgs.ReturnValue;
                    logContext.SetReturnValue(result);

                    SoEventManager.SendEvent("AfterSaveWebhookAsync", true, ref eventSender, ref eventArgs);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.SaveWebhook failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        public void DeleteWebhook(int webhookId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "Delete", "webhookId", webhookId))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { webhookId };
                    eventArgs.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeDeleteWebhook", false, ref eventSender, ref eventArgs);

                    object[] arguments = (object[])eventArgs.Arguments;
                    BLL.WebhookImplementation.Delete((int)arguments[0]);

                    SoEventManager.SendEvent("AfterDeleteWebhook", false, ref eventSender, ref eventArgs);
                    SoEventManager.SendEvent("AfterDeleteWebhookAsync", true, ref eventSender, ref eventArgs);
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.DeleteWebhook failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        public Webhook GetWebhook(int webhookId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "GetWebhook", "webhookId", webhookId))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { webhookId };
                    eventArgs.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeGetWebhook", false, ref eventSender, ref eventArgs);

                    object[] arguments = (object[])eventArgs.Arguments;
                    Webhook result = BLL.WebhookImplementation.GetFromId((int)arguments[0]);
                    eventArgs.ReturnValue = result;

                    SoEventManager.SendEvent("AfterGetWebhook", false, ref eventSender, ref eventArgs);

                    result = (Webhook)eventArgs.ReturnValue;
                    logContext.SetReturnValue(result);

                    SoEventManager.SendEvent("AfterGetWebhookAsync", true, ref eventSender, ref eventArgs);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.GetWebhook failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, ZenreTix.Data.WebhookState statusFilter)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "GetAllWebhooks",
                new string[] { "nameFilter", "eventFilter", "statusFilter" },
                new object[] { nameFilter, eventFilter, statusFilter }))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string), typeof(ZenreTix.Data.WebhookState) };
                    eventArgs.Arguments = new object[] { nameFilter, eventFilter, statusFilter };
                    eventArgs.ReturnType = typeof(Webhook[]);

                    SoEventManager.SendEvent("BeforeGetAllWebhooks", false, ref eventSender, ref eventArgs);

                    object[] arguments = (object[])eventArgs.Arguments;
                    Webhook[] result = BLL.WebhookImplementation.GetAllWebhooks((string)arguments[0], (string)arguments[1], (ZenreTix.Data.WebhookState)arguments[2]);
                    eventArgs.ReturnValue = result;

                    SoEventManager.SendEvent("AfterGetAllWebhooks", false, ref eventSender, ref eventArgs);

                    result = (Webhook[])eventArgs.ReturnValue;
                    logContext.SetReturnValue(result);

                    SoEventManager.SendEvent("AfterGetAllWebhooksAsync", true, ref eventSender, ref eventArgs);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.GetAllWebhooks failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        public WebhookResult TestWebhook(Webhook webhook)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "TestWebhook",
                new string[] { "webhook" },
                new object[] { webhook }))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new Type[] { typeof(Webhook) };
                    eventArgs.Arguments = new object[] { webhook };
                    eventArgs.ReturnType = typeof(WebhookResult);

                    SoEventManager.SendEvent("BeforeTestWebhook", false, ref eventSender, ref eventArgs);

                    object[] arguments = (object[])eventArgs.Arguments;
                    WebhookResult result = BLL.WebhookImplementation.TestWebhook((Webhook)arguments[0]);
                    eventArgs.ReturnValue = result;

                    SoEventManager.SendEvent("AfterTestWebhook", false, ref eventSender, ref eventArgs);

                    result = (WebhookResult)eventArgs.ReturnValue;
                    logContext.SetReturnValue(result);

                    SoEventManager.SendEvent("AfterTestWebhookAsync", true, ref eventSender, ref eventArgs);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.TestWebhook failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        public void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "SignalEvent",
                new string[] { "eventName", "primaryKey", "data" },
                new object[] { eventName, primaryKey, data }))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(int), typeof(StringObjectDictionary) };
                    eventArgs.Arguments = new object[] { eventName, primaryKey, data };
                    eventArgs.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeSignalEvent", false, ref eventSender, ref eventArgs);

                    object[] arguments = (object[])eventArgs.Arguments;
                    BLL.WebhookImplementation.SignalEvent((string)arguments[0], (int)arguments[1], (StringObjectDictionary)arguments[2]);

                    SoEventManager.SendEvent("AfterSignalEvent", false, ref eventSender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSignalEventAsync", true, ref eventSender, ref eventArgs);
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.SignalEvent failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        public string GetLastError(int webhookId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Webhook", "GetLastError",
                new string[] { "webhookId" },
                new object[] { webhookId }))
            {
                try
                {
                    object eventSender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { webhookId };
                    eventArgs.ReturnType = typeof(string);

                    SoEventManager.SendEvent("BeforeGetLastError", false, ref eventSender, ref eventArgs);

                    object[] arguments = (object[])eventArgs.Arguments;
                    string result = BLL.WebhookImplementation.GetLastError((int)arguments[0]);
                    eventArgs.ReturnValue = result;

                    SoEventManager.SendEvent("AfterGetLastError", false, ref eventSender, ref eventArgs);

                    result = (string)eventArgs.ReturnValue;
                    logContext.SetReturnValue(result);

                    SoEventManager.SendEvent("AfterGetLastErrorAsync", true, ref eventSender, ref eventArgs);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Webhook.GetLastError failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
                }
            }
        }

        #endregion

        #region Customization

        #endregion

    }

}
