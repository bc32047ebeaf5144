/*
 * Runs a CRMScript whenever a webhook of type "crmscript" fires. Notify merges the webhook's own
 * properties and the event payload into one parameter dictionary. It then sends that dictionary,
 * with the webhook's TargetUrl as the script include id, through a service facade call.
 * NotifyAsync only wraps the synchronous result. Script failures are caught and reported in the
 * response rather than thrown.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;
using ZenreTix.CRM.Webhooks;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Webhooks
{
    [CustomWebhookPlugin("CrmScript")]
    public class CrmScriptWebhookPlugin : ICustomWebhookPlugin
    {
        /// <summary>
        /// The script runs synchronously; the task is complete when it returns.
        /// </summary>
        public Task<WebhookResponse> NotifyAsync(Webhook webhook, WebhookPayload eventInfo, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(Notify(webhook, eventInfo));
        }

        public WebhookResponse Notify(Webhook webhook, WebhookPayload eventInfo)
        {
            WebhookResponse response = new WebhookResponse();
            // A webhook of any other type gets a new response that this method leaves untouched.
            if ("crmscript".Equals(webhook.Type, StringComparison.InvariantCultureIgnoreCase))
            {
                var parameters = new Dictionary<string, object>();
                if (webhook.Properties != null)
                {
                    foreach (var item in webhook.Properties)
                    {
                        // Properties are copied before the event fields, so a property with the
                        // same key as a fixed field, such as "Entity", is overwritten by the event
                        // value.
                        parameters[item.Key] = item.Value;
                    }
                }
                parameters["ChangedByAssociateId"] = eventInfo.ChangedByAssociateId;
                if (eventInfo.Changes != null)
                {
                    foreach (var item in eventInfo.Changes)
                    {
                        // Change keys get a prefix, so a change named "Entity" is stored as
                        // "Changes.Entity" and does not replace the event's Entity entry.
                        parameters["Changes." + item.Key] = item.Value;
                    }
                }
                parameters["ContextIdentifier"] = eventInfo.ContextIdentifier;
                parameters["Entity"] = eventInfo.Entity;
                parameters["Event"] = eventInfo.Event;
                parameters["EventId"] = eventInfo.EventId;
                parameters["PrimaryKey"] = eventInfo.PrimaryKey;
                parameters["Timestamp"] = eventInfo.Timestamp;

                try
                {
                    // TargetUrl holds the script include id here, not a URL; the string the script
                    // returns is discarded.
                    ExecuteScriptByIncludeId(webhook.TargetUrl, parameters);
                    response.Succeeded = true;
                }
                catch (Exception exception)
                {
                    response.Succeeded = false;
                    // Only the exception message reaches the caller; nothing is logged here.
                    response.Message = exception.Message;
                }
            }
            return response;
        }

        internal static string ExecuteScriptByIncludeId(string cRMScriptIncludeId, Dictionary<string, object> parameters)
        {
            // The anonymous object's property names come from the parameter and argument names, so
            // renaming either changes the JSON keys the service receives.
            var request = JsonConvert.SerializeObject(new { cRMScriptIncludeId, parameters });
            return ServiceFacade.CallService("Facade.CRMScript.ExecuteScriptByIncludeId", request);
        }
    }
}
