/*
 * Client-side proxy that serves IWebhookAgent calls by sending Services85 WCF requests to
 * IWcfWebhookService. Each method hands the inherited Execute one delegate that fills a typed
 * request from the arguments and a second that invokes the matching service operation. The method
 * then returns the response's Response field, mapped through WebhookConverter,
 * WebhookResultConverter or none, depending on its type. DeleteWebhook and SignalEvent ignore the
 * response and return nothing.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
    using ZenreTix.Contracts;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.WcfProxy;
    using ZenreTix.Data;

    /// <summary>
    /// The attribute ties this proxy to IWebhookAgent under the Services85 agent version, and the
    /// base class is typed to IWcfWebhookService.
    /// </summary>
    [AgentRemote(typeof(IWebhookAgent), ServiceAgentVersion.Services85)]
    public class WebhookAgentWcfProxy : SoWcfClient<ZenreTix.Services85.Wcf.IWcfWebhookService>, IWebhookAgent, IAgent {
        /// <summary>
        /// Sends an empty request and returns whatever Webhook the service builds, converted to the
        /// domain type.
        /// </summary>
        public Webhook CreateDefaultWebhook() {
            return ZenreTix.Services85.Converters.WebhookConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookRequest, ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookRequest request) {
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookRequest request) {
                    return service.CreateDefaultWebhook(request);
                }
                ).Response);
        }
        /// <summary>
        /// The webhook is converted out and the service's returned webhook is converted back.
        /// Callers should keep the returned instance, which reflects what the service holds.
        /// </summary>
        public Webhook SaveWebhook(Webhook webhook) {
            return ZenreTix.Services85.Converters.WebhookConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookRequest, ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookRequest request) {
                    request.Webhook = ZenreTix.Services85.Converters.WebhookConverter.ToServices85(webhook);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookRequest request) {
                    return service.SaveWebhook(request);
                }
                ).Response);
        }
        /// <summary>
        /// Only the id is sent, and the response is discarded.
        /// </summary>
        public void DeleteWebhook(int webhookId) {
            Execute<ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookRequest, ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookRequest request) {
                    request.WebhookId = webhookId;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookRequest request) {
                    return service.DeleteWebhook(request);
                }
                );
        }
        /// <summary>
        /// This is a plain lookup by id through WebhookConverter, with no check here on whether the
        /// id exists.
        /// </summary>
        public Webhook GetWebhook(int webhookId) {
            return ZenreTix.Services85.Converters.WebhookConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookRequest, ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookRequest request) {
                    request.WebhookId = webhookId;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookRequest request) {
                    return service.GetWebhook(request);
                }
                ).Response);
        }
        /// <summary>
        /// The two string filters are passed through unchanged, while the status enum has to be
        /// translated into its Services85 counterpart first.
        /// </summary>
        public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, WebhookState statusFilter) {
            return ZenreTix.Services85.Converters.WebhookConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksRequest, ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksRequest request) {
                    request.NameFilter = nameFilter;
                    request.EventFilter = eventFilter;
                    // WebhookState and the wire enum are separate types, so any new state value
                    // must also be handled by WebhookStateConverter.
                    request.StatusFilter = ZenreTix.Services85.Converters.WebhookStateConverter.ToServices85(statusFilter);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksRequest request) {
                    return service.GetAllWebhooks(request);
                }
                ).Response);
        }
        /// <summary>
        /// The webhook is sent through the same conversion as SaveWebhook, but the reply is a
        /// WebhookResult and so uses WebhookResultConverter.
        /// </summary>
        public WebhookResult TestWebhook(Webhook webhook) {
            return ZenreTix.Services85.Converters.WebhookResultConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookRequest, ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookRequest request) {
                    request.Webhook = ZenreTix.Services85.Converters.WebhookConverter.ToServices85(webhook);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookRequest request) {
                    return service.TestWebhook(request);
                }
                ).Response);
        }
        /// <summary>
        /// Event name and key go across as is. The payload dictionary needs CustomConverters, and
        /// the response is ignored.
        /// </summary>
        public void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data) {
            Execute<ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventRequest, ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventRequest request) {
                    request.EventName = eventName;
                    request.PrimaryKey = primaryKey;
                    // StringObjectDictionary has no direct wire form, so CustomConverters maps it
                    // to the request's Data type.
                    request.Data = ZenreTix.Services85.Converters.CustomConverters.ToServices85(data);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventRequest request) {
                    return service.SignalEvent(request);
                }
                );
        }
        /// <summary>
        /// Response is already a string and is returned as received, with no converter.
        /// </summary>
        public string GetLastError(int webhookId) {
            return Execute<ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorRequest, ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorRequest request) {
                    request.WebhookId = webhookId;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfWebhookService service, ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorRequest request) {
                    return service.GetLastError(request);
                }
                ).Response;
        }
    }
}
