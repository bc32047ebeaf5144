/*
 * Contract for a plugin that sends one outgoing message and reports the outcome in a
 * MessageReplyStatus.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace ZenreTix.Messaging {
	public interface IMessagingPlugin : IPlugin {
		MessagingManager.MessageReplyStatus SendMessage(OutgoingMessage message);
	}
}
