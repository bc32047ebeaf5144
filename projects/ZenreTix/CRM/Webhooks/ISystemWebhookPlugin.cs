using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Webhooks
{
	/// <summary>
	/// Implemented by Dblocs that want to handle system webhooks and make them available for other DbLoc to send to.
	/// 
	/// AppToken should be any value.
	/// 
	/// Return IsAvailable == false to stop auto discovery if webhooks is not available in the current environment.
	/// </summary>
	public interface ISystemWebhookPlugin : ICustomWebhookPlugin, IPlugin
	{
		/// <summary>
		/// Every filter is optional; null means no filtering on that property.
		/// </summary>
		Task<IEnumerable<Webhook>> GetAllWebhooksAsync(string? name = null, string? eventName = null, string? appToken = null, WebhookState? state = null, CancellationToken cancellationToken = default);

		/// <summary>
		/// Returns null when no webhook has the given id.
		/// </summary>
		Task<Webhook?> GetWebhookAsync(int id, CancellationToken cancellationToken = default);

		/// <summary>
		/// Webhook manager may throw if id != 0 and the webhook does not exist in the system.
		/// Consumer is responsible for providing all valid properties in the webhook object.
		/// The saved object is returned.
		/// </summary>
		/// <param name="webhook"></param>
		/// <returns></returns>
		Task<Webhook> SaveWebhookAsync(Webhook webhook);

		/// <summary>
		/// Takes an id, not a webhook object.
		/// </summary>
		Task DeleteWebhookAsync(int id, CancellationToken cancellationToken = default);

		/// <summary>
		/// Returns the response instead of recording it, so a test does not go through
		/// RecordResultAsync.
		/// </summary>
		Task<WebhookResponse> TestWebhookAsync(Webhook webhook, CancellationToken cancellationToken = default);

		/// <summary>
		/// Returns null when there is no error to report.
		/// </summary>
		Task<string?> GetLastErrorAsync(int webhookId, CancellationToken cancellationToken = default);

	    /// <summary>
	    /// Stores a delivery result against the webhook.
	    /// </summary>
	    Task RecordResultAsync(Webhook webhook, WebhookResponse result, CancellationToken cancellationToken = default);
	}
}
