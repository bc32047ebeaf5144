namespace ZenreTix.CRM.Webhooks
{
	/// <summary>
	/// The states, in order, track a webhook that keeps failing: Active, then Stopped, then
	/// TooManyErrors.
	/// </summary>
	public enum WebhookState
    {
        /// <summary>
        /// Unknown comes first, so it is the default value of this enum.
        /// </summary>
        Unknown,

        /// <summary>
        /// Implies first attempt or was reset if it returns EnabledAfterRewind.
        /// </summary>
        Active,

        /// <summary>
        /// No automatic signaling of the webhook has taken place since all dates between first attempt failure and rewind attempt failed.
        /// </summary>
        Stopped,

        /// <summary>
        /// Last rewind failed. Cannot automatically restart stopped webhook.
        /// </summary>
        TooManyErrors
    }
}
