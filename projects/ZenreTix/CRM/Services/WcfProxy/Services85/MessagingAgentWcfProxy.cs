/*
 * Implements IMessagingAgent by forwarding calls to IWcfMessagingService through the same Execute
 * pattern. The first delegate fills the request, converting CRM messages and settings with the
 * ToServices85 converters, and the second invokes the service operation. CreateMessage and
 * SetDeliveryStatus ignore the result of Execute. The other methods convert Response into CRM
 * types before returning it.
 */
using System.Collections.Specialized;
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;

namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
	[AgentRemote(typeof(IMessagingAgent), ServiceAgentVersion.Services85)]
	public class MessagingAgentWcfProxy : SoWcfClient<IWcfMessagingService>, IMessagingAgent {
		/// <summary>
		/// The value Execute returns is dropped, so nothing from the reply reaches the caller.
		/// </summary>
		public void CreateMessage(ZenreTix.CRM.Services.IncomingMessage incomingMessage) {
			Execute<WcfMessagingService.CreateMessageRequest, WcfMessagingService.CreateMessageResponse>((request) => {
				request.IncomingMessage = IncomingMessageConverter.ToServices85(incomingMessage);
			}, (service, request) => service.CreateMessage(request));
		}

		/// <summary>
		/// The messagingIds array is passed as-is. The returned statuses are mapped back with
		/// MessageDeliveryStatusConverter.
		/// </summary>
		public ZenreTix.CRM.Services.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds) {
			return MessageDeliveryStatusConverter.FromServices85(Execute<WcfMessagingService.GetDeliveryStatusRequest, WcfMessagingService.GetDeliveryStatusResponse>((request) => {
				request.MessagingIds = messagingIds;
			}, (service, request) => service.GetDeliveryStatus(request)).Response);
		}

		/// <summary>
		/// The status is sent as a raw int, with no conversion or range check.
		/// </summary>
		public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription) {
			Execute<WcfMessagingService.SetDeliveryStatusRequest, WcfMessagingService.SetDeliveryStatusResponse>((request) => {
				request.Plugin = plugin;
				request.ExternalMessageId = externalMessageId;
				request.Status = status;
				request.StatusDescription = statusDescription;
			}, (service, request) => service.SetDeliveryStatus(request));
		}

		public ZenreTix.CRM.Services.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.CRM.Services.OutgoingMessage[] outgoingMessages) {
			return MessageDeliveryStatusConverter.FromServices85(Execute<WcfMessagingService.SendMessagesRequest, WcfMessagingService.SendMessagesResponse>((request) => {
				request.Plugin = plugin;
				request.OutgoingMessages = OutgoingMessageConverter.ToServices85(outgoingMessages);
			}, (service, request) => service.SendMessages(request)).Response);
		}

		/// <summary>
		/// Differs from SendMessages only in adding config, which CustomConverters.ToServices85
		/// turns into the service representation.
		/// </summary>
		public ZenreTix.CRM.Services.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.CRM.Services.OutgoingMessage[] outgoingMessages, StringDictionary config) {
			return MessageDeliveryStatusConverter.FromServices85(Execute<WcfMessagingService.SendMessagesWithConfigRequest, WcfMessagingService.SendMessagesWithConfigResponse>((request) => {
				request.Plugin = plugin;
				request.OutgoingMessages = OutgoingMessageConverter.ToServices85(outgoingMessages);
				request.Config = CustomConverters.ToServices85(config);
			}, (service, request) => service.SendMessagesWithConfig(request)).Response);
		}

		/// <summary>
		/// The request delegate is empty because GetPlugins takes no arguments. Only the Response
		/// is converted.
		/// </summary>
		public ZenreTix.CRM.Services.ProviderInfo[] GetPlugins() {
			return ProviderInfoConverter.FromServices85(Execute<WcfMessagingService.GetPluginsRequest, WcfMessagingService.GetPluginsResponse>((request) => {
			}, (service, request) => service.GetPlugins(request)).Response);
		}
	}
}
