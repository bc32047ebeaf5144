using ZenreTix.Factory;

namespace ZenreTix.CRM.Webhooks
{
	/// <summary>
	/// Implemented by DbLoc that provide support for a custom webhook. The corresponding webhook should have AppToken set to [DbLocName].
	/// If the DbLoc supports a generic custom webhook, set AppToken to "*" to match all events.
	/// Currently, these events are supported:
	/// "quote.sent" will be called when the contact's quote has been sent to them.
	/// "quote.ordered" will be called when the contact's quote has been ordered.
	/// "quote.rejected" will be called when the contact's quote has been rejected.
	/// "quote.approved" will be called when the contact's quote has been approved.
	/// </summary>
	public interface ICustomWebhookPlugin : IPlugin
	{
		/// <summary>
		/// For each event, the webhook is a registered one with a matching AppToken, and eventInfo
		/// holds the event data.
		/// </summary>
		Task<WebhookResponse> NotifyAsync(Webhook webhook, WebhookPayload eventInfo, CancellationToken cancellationToken = default);
	}
}
