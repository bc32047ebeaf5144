/*
 * Exposes webhook operations on Services88 types by forwarding each call to InnerAgent from
 * AgentBase. Webhook, WebhookState and WebhookResult values are converted between the Services88
 * and CRM.Services forms.
 */
namespace ZenreTix.Services88
{
    using ZenreTix.Services88.Converters;

    
    
    ///<summary>
    ///
    ///	Contains operations related to webhooks
    ///
    ///</summary>
    public class WebhookAgent : AgentBase<ZenreTix.CRM.Services.IWebhookAgent>, IWebhookAgent
    {
        
        public Webhook CreateDefaultWebhook()
        {
            return WebhookConverter.ToServices88(InnerAgent.CreateDefaultWebhook());
        }
        
        public Webhook SaveWebhook(Webhook webhook)
        {
            // webhook is converted to CRM form before saving, and the returned object is converted
            // back.
            return WebhookConverter.ToServices88(InnerAgent.SaveWebhook(WebhookConverter.FromServices88(webhook)));
        }
        
        public void DeleteWebhook(int webhookId)
        {
            InnerAgent.DeleteWebhook(webhookId);
        }
        
        public Webhook GetWebhook(int webhookId)
        {
            return WebhookConverter.ToServices88(InnerAgent.GetWebhook(webhookId));
        }
        
        public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, WebhookState statusFilter)
        {
            return WebhookConverter.ToServices88(InnerAgent.GetAllWebhooks(nameFilter, eventFilter, WebhookStateConverter.FromServices88(statusFilter)));
        }
        
        public WebhookResult TestWebhook(Webhook webhook)
        {
            // The test takes a Webhook but returns a WebhookResult, converted by its own
            // converter.
            return WebhookResultConverter.ToServices88(InnerAgent.TestWebhook(WebhookConverter.FromServices88(webhook)));
        }
        
        public void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data)
        {
            // The data dictionary is converted by CustomConverters rather than a dedicated
            // converter; eventName and primaryKey pass unchanged.
            InnerAgent.SignalEvent(eventName, primaryKey, CustomConverters.FromServices88(data));
        }
        
        public string GetLastError(int webhookId)
        {
            // The error text is returned as the inner agent gives it.
            return InnerAgent.GetLastError(webhookId);
        }
    }
}
