using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Handling incoming and outgoing messages (SMS and similar). This functionality is for specially crafted plugin dll's, that understand how to handle outgoing and incoming messages by targeting a new messaging gateway.
	/// </summary>
	public class MessagingAgent : AgentBase<ZenreTix.CRM.Services.IMessagingAgent>, ZenreTix.Services84.IMessagingAgent
	{
		/// <summary>
		/// Creates a new message in the database.
		/// </summary>
		public void CreateMessage(ZenreTix.Services84.IncomingMessage incomingMessage) {
			// The incoming message is converted to the current shape before it is stored; nothing
			// is returned to the caller.
			InnerAgent.CreateMessage(IncomingMessageConverter.FromServices84(incomingMessage));
		}

		/// <summary>
		/// Get the MessageDeliveryStatus for the list of ID's provided. Use this method to update existing MessageDeliveryStatus objects or add new ones.
		/// </summary>
		public ZenreTix.Services84.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds) {
			// The ids go through unchanged; only the status array coming back is converted.
			return MessageDeliveryStatusConverter.ToServices84(InnerAgent.GetDeliveryStatus(messagingIds));
		}

		/// <summary>
		/// Update DeliveryStatus of a sent message from a plugin dll. This is what a plugin dll does when it receives a a message from the gateway, about the status of a sent message.
		/// </summary>
		public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription) {
			// All arguments are primitives, so the delivery status update passes through without
			// conversion.
			InnerAgent.SetDeliveryStatus(plugin, externalMessageId, status, statusDescription);
		}

		/// <summary>
		/// Sends messages to the plugin to be handled. The .Net objects are converted into strings before they are actually sent to the gateway. Given is an example of a plugin that may exist to interact with a certain ASP.
		/// </summary>
		public ZenreTix.Services84.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Services84.OutgoingMessage[] outgoingMessages) {
			// The outgoing messages are converted in and the statuses converted out, so both sides
			// of the older contract keep their shape.
			return MessageDeliveryStatusConverter.ToServices84(InnerAgent.SendMessages(plugin, OutgoingMessageConverter.FromServices84(outgoingMessages)));
		}

		/// <summary>
		/// Sends messages to the plugin to be handled. The .Net objects are converted into strings before they are actually sent to the gateway. The configuration is a StringDictionary and would be used by some plugins to specify additional information, such as credentials. Given is an example of a plugin that may exist to interact with a certain ASP.
		/// </summary>
		public ZenreTix.Services84.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Services84.OutgoingMessage[] outgoingMessages, StringDictionary config) {
			// The config dictionary also needs converting, through CustomConverters, because the
			// older StringDictionary type differs from the one the inner agent takes.
			return MessageDeliveryStatusConverter.ToServices84(InnerAgent.SendMessagesWithConfig(plugin, OutgoingMessageConverter.FromServices84(outgoingMessages), CustomConverters.FromServices84(config)));
		}

		/// <summary>
		/// Returns a list of messaging plugins. Each plugin supports sending messages using a different provider.
		/// </summary>
		public ZenreTix.Services84.ProviderInfo[] GetPlugins() {
			// Provider descriptions are converted to the older ProviderInfo shape.
			return ProviderInfoConverter.ToServices84(InnerAgent.GetPlugins());
		}
	}
}
