/*
 * Forwards each IMessagingAgent call to the Services84 WCF messaging service. Every method hands
 * the inherited Execute two anonymous delegates. The first copies the method's arguments onto a
 * typed request object, converting local message types through the Services84 converters where
 * needed. The second calls the matching operation on the service with that request. Methods that
 * return data read the Response property of Execute's result and convert it back with a
 * FromServices84 converter, while CreateMessage and SetDeliveryStatus discard the result. The
 * class declares no fields, so its methods share no state of their own and need no call order.
 */
using ZenreTix.Services84;
using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Converters;
using ZenreTix.CRM.Services.Reflection;

using AgentService = ZenreTix.Services84;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this proxy with the IMessagingAgent contract and the Services84 version,
    /// and the base class is typed on the WCF messaging contract whose operations the delegates
    /// below call.
    /// </summary>
    [AgentRemote(typeof(IMessagingAgent), ServiceAgentVersion.Services84)]
    public class MessagingAgentWcfProxy : SoWcfClient<AgentService.Wcf.IWcfMessagingService>, IMessagingAgent
    {
        public void CreateMessage(IncomingMessage incomingMessage)
        {
            // The service delegate receives the same request type the first delegate fills, so the
            // arguments are set before the operation sees them; the response type is named but its
            // value is never read here.
            Execute<AgentService.Wcf.WcfMessagingService.CreateMessageRequest, AgentService.Wcf.WcfMessagingService.CreateMessageResponse>(
                delegate(AgentService.Wcf.WcfMessagingService.CreateMessageRequest request)
                {
                    // The caller's message is not sent as is: the request holds the converted
                    // Services84 form produced by IncomingMessageConverter.
                    request.IncomingMessage = IncomingMessageConverter.ToServices84(incomingMessage);
                }, delegate(AgentService.Wcf.IWcfMessagingService service, AgentService.Wcf.WcfMessagingService.CreateMessageRequest request)
                {
                    return service.CreateMessage(request);
                }); 
        }

        public MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds)
        {
            // The ids go onto the request unchanged, and only the Response array of the result is
            // converted back into local MessageDeliveryStatus objects.
            return MessageDeliveryStatusConverter.FromServices84(Execute<AgentService.Wcf.WcfMessagingService.GetDeliveryStatusRequest, AgentService.Wcf.WcfMessagingService.GetDeliveryStatusResponse>(
                delegate(AgentService.Wcf.WcfMessagingService.GetDeliveryStatusRequest request)
                {
                    request.MessagingIds = messagingIds;
                }, delegate(AgentService.Wcf.IWcfMessagingService service, AgentService.Wcf.WcfMessagingService.GetDeliveryStatusRequest request)
                {
                    return service.GetDeliveryStatus(request);
                }).Response);
        }

        public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription)
        {
            Execute<AgentService.Wcf.WcfMessagingService.SetDeliveryStatusRequest, AgentService.Wcf.WcfMessagingService.SetDeliveryStatusResponse>(
                delegate(AgentService.Wcf.WcfMessagingService.SetDeliveryStatusRequest request)
                {
                    // All four arguments are copied as given, with no checks, so a null string or
                    // any int status reaches the request unchanged.
                    request.Plugin = plugin;
                    request.ExternalMessageId = externalMessageId;
                    request.Status = status;
                    request.StatusDescription = statusDescription;
                }, delegate(AgentService.Wcf.IWcfMessagingService service, AgentService.Wcf.WcfMessagingService.SetDeliveryStatusRequest request)
                {
                    return service.SetDeliveryStatus(request);
                }); 
        }

        /// <summary>
        /// The plugin name is copied directly, but the message array must pass through
        /// OutgoingMessageConverter before it can sit on the request.
        /// </summary>
        public MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages)
        {
            return MessageDeliveryStatusConverter.FromServices84(Execute<AgentService.Wcf.WcfMessagingService.SendMessagesRequest, AgentService.Wcf.WcfMessagingService.SendMessagesResponse>(
                delegate(AgentService.Wcf.WcfMessagingService.SendMessagesRequest request)
                {
                    request.Plugin = plugin;
                    request.OutgoingMessages = OutgoingMessageConverter.ToServices84(outgoingMessages); 
                }, delegate(AgentService.Wcf.IWcfMessagingService service, AgentService.Wcf.WcfMessagingService.SendMessagesRequest request)
                {
                    return service.SendMessages(request);
                }).Response);
        }

        /// <summary>
        /// This works like SendMessages except for one extra step: the config dictionary is also
        /// converted for the request.
        /// </summary>
        public MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
        {
            return MessageDeliveryStatusConverter.FromServices84(Execute<AgentService.Wcf.WcfMessagingService.SendMessagesWithConfigRequest, AgentService.Wcf.WcfMessagingService.SendMessagesWithConfigResponse>(
                delegate(AgentService.Wcf.WcfMessagingService.SendMessagesWithConfigRequest request)
                {
                    request.Plugin = plugin;
                    request.OutgoingMessages = OutgoingMessageConverter.ToServices84(outgoingMessages);
                    // The StringDictionary is turned into the Services84 form by CustomConverters,
                    // not by one of the per-type converters used for the messages.
                    request.Config = CustomConverters.ToServices84(config);
                }, delegate(AgentService.Wcf.IWcfMessagingService service, AgentService.Wcf.WcfMessagingService.SendMessagesWithConfigRequest request)
                {
                    return service.SendMessagesWithConfig(request);
                }).Response);
        }

        public ProviderInfo[] GetPlugins()
        {
            // The request is left exactly as Execute supplies it, because this query takes no
            // arguments; the plugin list in Response is converted back through
            // ProviderInfoConverter.
            return ProviderInfoConverter.FromServices84(Execute<AgentService.Wcf.WcfMessagingService.GetPluginsRequest, AgentService.Wcf.WcfMessagingService.GetPluginsResponse>(
                delegate(AgentService.Wcf.WcfMessagingService.GetPluginsRequest request)
                {
                    // no parameters
                }, delegate(AgentService.Wcf.IWcfMessagingService service, AgentService.Wcf.WcfMessagingService.GetPluginsRequest request)
                {
                    return service.GetPlugins(request);
                }).Response); 
        }
    }

}
