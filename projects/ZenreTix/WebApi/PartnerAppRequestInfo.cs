namespace ZenreTix.WebApi
{
    using System;

    /// <summary>
    /// Provides information about a partner app request, such as client information and scope context.
    /// </summary>
    public class PartnerAppRequestInfo
    {
        /// <summary>
        /// Partner app's developer portal Id.
        /// </summary>
        public int DeveloperPortalId { get; set; }

        /// <summary>
        /// Current online app Id.
        /// </summary>
        public int OnlineAppId { get; set; }

        /// <summary>
        /// Current online app Client Id (used to access developer portal).
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Holds the app's client secret in memory alongside the other request data; this class
        /// does no masking, so anything that logs or serializes it copies the value too.
        /// </summary>
        public string ClientSecret { get; set; }

        /// <summary>
        /// Current online app name.
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Current online app owner's name.
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// Called Web Service.
        /// </summary>
        public string Service { get; set; }

        /// <summary>
        /// Current service call method.
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// If this IS a custom CRM script; otherwise, it's a pre-defined API endpoint.
        /// </summary>
        public bool? IsCustomCRMScript { get; set; }

        /// <summary>
        /// If true then this will not be counted in any billing statistics
        /// </summary>
        public bool ExcludeFromInvoice { get; set; }

        /// <summary>
        /// Logs all requests from clientID until this date is reached
        /// </summary>
        public DateTime? LogAllRequestsUntil { get; set; }
    }
}
