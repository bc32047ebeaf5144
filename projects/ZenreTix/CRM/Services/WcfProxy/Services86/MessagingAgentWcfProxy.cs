/*
 * Implements IMessagingAgent by sending message-creation, delivery-status and plugin requests to
 * an IWcfMessagingService through SoWcfClient's Execute helper. Each method fills a Services86
 * request in one callback and calls the matching service operation in another. Incoming and
 * outgoing messages and the config dictionary are converted to Services86 types first. Delivery
 * statuses and provider info are converted back from the response. CreateMessage and
 * SetDeliveryStatus return nothing to their caller.
 */
using System.Collections.Specialized;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Wcf.WcfMessagingService;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	[AgentRemote(typeof(IMessagingAgent), ServiceAgentVersion.Services86)]
    public class MessagingAgentWcfProxy : SoWcfClient<IWcfMessagingService>, IMessagingAgent
	{
		#region IMessagingAgent Members

		public void CreateMessage(IncomingMessage incomingMessage)
		{
			var response = Execute<CreateMessageRequest, CreateMessageResponse>(request => 
            {
				// The incoming message is converted inside the initializer, so the conversion runs
				// when Execute fills the request.
				request.IncomingMessage = IncomingMessageConverter.ToServices86(incomingMessage);
			},
			(service, request) => { return service.CreateMessage(request); }
			);
		}

		public MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds)
		{
			var response = Execute<GetDeliveryStatusRequest, GetDeliveryStatusResponse>(request => 
            {
                // Message ids are sent as the raw int array. Only the returned statuses pass
                // through a converter.
                request.MessagingIds = messagingIds;
			},
			(service, request) => { return service.GetDeliveryStatus(request); }
			);

			var result = response.Response;
			return MessageDeliveryStatusConverter.FromServices86(result);
		}

		/// <summary>
		/// Every argument is copied onto the request without conversion, and the status travels as
		/// a plain int next to its text description.
		/// </summary>
		public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription)
		{
			var response = Execute<SetDeliveryStatusRequest, SetDeliveryStatusResponse>(request => 
            {
                request.Plugin = plugin;
                request.ExternalMessageId = externalMessageId;
                request.Status = status;
                request.StatusDescription = statusDescription;
			},
			(service, request) => { return service.SetDeliveryStatus(request); }
			);
		}

		public MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages)
		{
			var response = Execute<SendMessagesRequest, SendMessagesResponse>(request => 
            {
                request.Plugin = plugin;
				// The outgoing messages are converted as a whole array before sending. The
				// statuses in the response are converted back for the caller.
				request.OutgoingMessages = OutgoingMessageConverter.ToServices86(outgoingMessages);
			},
			(service, request) => { return service.SendMessages(request); }
			);

			var result = response.Response;
			return MessageDeliveryStatusConverter.FromServices86(result);
		}

		/// <summary>
		/// This follows the same flow as SendMessages, plus the StringDictionary config, which
		/// CustomConverters turns into its Services86 form before the request is sent.
		/// </summary>
		public MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
		{
			var response = Execute<SendMessagesWithConfigRequest, SendMessagesWithConfigResponse>(request => 
            {
                request.Plugin = plugin;
				request.OutgoingMessages = OutgoingMessageConverter.ToServices86(outgoingMessages);
				request.Config = CustomConverters.ToServices86(config);
			},
			(service, request) => { return service.SendMessagesWithConfig(request); }
			);

			var result = response.Response;
			return MessageDeliveryStatusConverter.FromServices86(result);
		}

		public ProviderInfo[] GetPlugins()
		{
			// No arguments are needed, so the initializer leaves the request as Execute supplies
			// it.
			var response = Execute<GetPluginsRequest, GetPluginsResponse>(request => 
            {
			},
			(service, request) => { return service.GetPlugins(request); }
			);

			var result = response.Response;
			return ProviderInfoConverter.FromServices86(result);
		}

		#endregion IMessagingAgent Members
    }
}
