namespace ZenreTix.CRM.Webhooks
{
	/// <summary>
	/// The same event strings as in the ICustomWebhookPlugin comment; match them exactly, since
	/// webhooks are chosen by event name.
	/// </summary>
	public static class EventNames
    {
		/// <summary>
		/// Quote event where QuoteOrdered is raised when the quote has been ordered and transferred to a sale.
		/// </summary>
		public const string QuoteOrdered = "quote.ordered";

		/// <summary>
		/// Quote event where QuoteSent is raised when a quote is sent.
		/// </summary>
		public const string QuoteSent = "quote.sent";

		/// <summary>
		/// Quote event where QuoteRejected is raised when the quote has been rejected.
		/// </summary>
		public const string QuoteRejected = "quote.rejected";

		/// <summary>
		/// Quote event where QuoteApproved is raised when the quote has been approved.
		/// </summary>
		public const string QuoteApproved = "quote.approved";
	}
}
