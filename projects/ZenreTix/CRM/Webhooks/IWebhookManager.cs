using ZenreTix.Data;

namespace ZenreTix.CRM.Webhooks
{
	/// <summary>
	/// Notify and SignalEvent return nothing, so their callers do not wait for delivery; use
	/// WaitForWebhooksToCompleteAsync when that is needed.
	/// </summary>
	public interface IWebhookManager
	{
		/// <summary>
		/// Inserts or updates a webhook and returns it with Id changed if it was an insert.
		/// </summary>
		/// <param name="webhook"></param>
		/// <returns></returns>
		/// <exception cref="SoException">Thrown if the webhook does not have any events assigned.</exception>
		Task<Webhook> SaveWebhookAsync(Webhook webhook);

		/// <summary>
		/// Deletes a webhook. Silently ignores unknown webhooks.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task DeleteWebhookAsync(int id, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets a webhook from its id or null if no webhook with the given id exists. Silently ignores unknown webhooks.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<Webhook> GetWebhookAsync(int id, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets a list of webhooks.
		/// </summary>
        /// <param name="name">Partial or full or null name of webhooks. E.g. "One", "One Two" or null for all webhooks.</param>
		/// <param name="eventName">Event name, e.g. "quote.sent", or null for all webhooks.</param>
		/// <param name="appToken">Id of DbLoc, e.g. "Contacts", "Mail Campaign" or "Web tracking".</param>
		/// <param name="state">Request webhooks based on their health.</param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<IEnumerable<Webhook>> GetAllWebhooksAsync(string? name = null, string? eventName = null, string? appToken = null, WebhookState? state = null, CancellationToken cancellationToken = default);

		/// <summary>
		/// Notifies all webhooks that wants to be called for the event and for the plugin given.
		/// For bulk operations where the record is longer available, notify every work item, but pass data as fieldValues instead of GetRow().CacheId. Set PrimaryKey to 0.
		/// </summary>
		/// <param name="changeType"></param>
		/// <param name="primaryKey">PK of the row that was changed.</param>
		/// <param name="entityName">"Contact", "QuoteVersion", etc.</param>
		/// <param name="changes">
		/// Key: Native column name. E.g. "lastname" instead of "LastName".
		/// Value: New value.
		/// </param>
		/// <param name="associateId">Associate id initiating the change.</param>
		/// <param name="fieldValues">When primaryKey is == 0: Overriding who fires the notification. When primaryKey is not 0: Overriding where data is read from.</param>
		void Notify(ChangeType changeType, int primaryKey, string entityName, IDictionary<string, object?> changes, int associateId, IDictionary<string, object?> fieldValues);

		/// <summary>
		/// Sends a custom webhook message to webhooks connected to DbLoc with AppToken == [DbLocIdentifier].
		/// Event names are free text, but the combination event name + entity name + app token must be unique.
		/// Notifies all webhooks that wants to be called for the event and for the plugin given.
		/// </summary>
		/// <param name="eventName">Web hook event name</param>
		/// <param name="primaryKey">PK of the row that was changed if row was a known entity to the DMS system, otherwise 0.</param>
		/// <param name="entityName">"Contact", "QuoteVersion", etc. or null if not an known entity to the DMS system.</param>
		/// <param name="changes">Any free text you value you want to pass.</param>
		/// <param name="associateId">Associate id initiating the change. May be 0 if no user and not a DMS entity.</param>
		void SignalEvent(string? eventName, int primaryKey, string? entityName, IDictionary<string, object?> changes, int associateId);

		/// <summary>
		/// Notifies a webhook and returns a detailed result.
		/// </summary>
		/// <param name="webhook"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<WebhookResponse?> TestWebhookAsync(Webhook webhook, CancellationToken cancellationToken = default);

        /// <summary>
        /// Wait for all current webhook threads to complete.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task WaitForWebhooksToCompleteAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Sends one payload to every webhook given and skips the matching by event and AppToken
		/// that Notify does.
		/// </summary>
		Task NotifyWebhooksAsync(IEnumerable<Webhook> webhooks, WebhookPayload eventInfo, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets the last error for a webhook if the webhook have anny errors. Else returns null.
		/// </summary>
		/// <param name="webhookId"></param>
		Task<string?> GetLastErrorAsync(int webhookId, CancellationToken cancellationToken = default);

	    /// <summary>
	    /// Stores a response against the webhook so that its state and last error can be read
	    /// later.
	    /// </summary>
	    Task RecordResult(Webhook hook, WebhookResponse result, CancellationToken cancellationToken = default);
	}
}
