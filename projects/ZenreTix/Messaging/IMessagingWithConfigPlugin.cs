/*
 * Contract for a plugin that sends one outgoing message using a key/value settings dictionary;
 * MessagingManager adds proxy entries to that dictionary before each call.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace ZenreTix.Messaging {
	public interface IMessagingWithConfigPlugin : IPlugin {
		MessagingManager.MessageReplyStatus SendMessageWithConfig(OutgoingMessage message, Dictionary<string, string> config);
	}
}
