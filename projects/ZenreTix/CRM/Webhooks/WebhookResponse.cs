namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// Result of an attempt to send a webhook message
    /// </summary>
    public class WebhookResponse
    {
        /// <summary>
        /// True if the request succeeded, otherwise false
        /// Note: Only temporary failures lead to a response message
        /// with false Success and false PermanentFailure
        /// </summary>
        public bool Succeeded { get; set; }

        /// <summary>
        /// True if the request failed in a permanent way,
        /// ie there is no point in trying it again, or if it
        /// failed due to errors in the payload, https error
        /// responses etc
        /// </summary>
        public bool PermanentFailure { get; set; }

        /// <summary>
        /// Optional. If set it is an informational
        /// detail about the result of the operation.
        /// </summary>
        public string Message { get; set; }
    }
}
