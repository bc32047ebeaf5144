/*
 * Exposes messaging operations over WCF by handing each request to the inherited Execute, with a
 * lambda that receives a MessagingAgent. Two kinds of lambda occur. Operations whose agent method
 * yields a value wrap it in the response's Response property. CreateMessage and SetDeliveryStatus
 * call the agent for its effect and return a new, empty response object. The class declares no
 * fields, and each lambda reads only the request it was given.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfMessagingService: each operation runs on the versioned MessagingAgent.
    /// </summary>
    public class MessagingService : SoWcfService<ZenreTix.Services84.MessagingAgent>, IWcfMessagingService
    {
        /// <summary>
        /// The agent call has no result to carry, so the lambda is a statement block that calls
        /// CreateMessage and then returns an empty CreateMessageResponse. Because the agent call
        /// comes first, an exception from it leaves the lambda before any response is built.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfMessagingService.CreateMessageResponse CreateMessage(global::ZenreTix.Services84.Wcf.WcfMessagingService.CreateMessageRequest request)
        {
            return Execute(request, agent => { agent.CreateMessage(request.IncomingMessage); return new global::ZenreTix.Services84.Wcf.WcfMessagingService.CreateMessageResponse(); });
        }

        /// <summary>
        /// MessagingIds is the only field forwarded, and the agent's result is returned in
        /// Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfMessagingService.GetDeliveryStatusResponse GetDeliveryStatus(global::ZenreTix.Services84.Wcf.WcfMessagingService.GetDeliveryStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfMessagingService.GetDeliveryStatusResponse { Response = agent.GetDeliveryStatus(request.MessagingIds) });
        }

        public global::ZenreTix.Services84.Wcf.WcfMessagingService.SetDeliveryStatusResponse SetDeliveryStatus(global::ZenreTix.Services84.Wcf.WcfMessagingService.SetDeliveryStatusRequest request)
        {
            // Plugin, ExternalMessageId, Status and StatusDescription are passed by position in
            // that order, and the response that follows carries nothing back.
            return Execute(request, agent => { agent.SetDeliveryStatus(request.Plugin, request.ExternalMessageId, request.Status, request.StatusDescription); return new global::ZenreTix.Services84.Wcf.WcfMessagingService.SetDeliveryStatusResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfMessagingService.SendMessagesResponse SendMessages(global::ZenreTix.Services84.Wcf.WcfMessagingService.SendMessagesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfMessagingService.SendMessagesResponse { Response = agent.SendMessages(request.Plugin, request.OutgoingMessages) });
        }

        /// <summary>
        /// Works like SendMessages but adds Config as a third argument after Plugin and
        /// OutgoingMessages.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfMessagingService.SendMessagesWithConfigResponse SendMessagesWithConfig(global::ZenreTix.Services84.Wcf.WcfMessagingService.SendMessagesWithConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfMessagingService.SendMessagesWithConfigResponse { Response = agent.SendMessagesWithConfig(request.Plugin, request.OutgoingMessages, request.Config) });
        }

        public global::ZenreTix.Services84.Wcf.WcfMessagingService.GetPluginsResponse GetPlugins(global::ZenreTix.Services84.Wcf.WcfMessagingService.GetPluginsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfMessagingService.GetPluginsResponse { Response = agent.GetPlugins() });
        }
    }
}
