namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for ToggleSubscription
    /// </summary>
    [MessageContract(WrapperName = "ToggleSubscription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ToggleSubscriptionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id of the folder
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int FolderId;

        /// <summary>
        /// The status of the Folder Subscription
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public bool SubscriptionStatus;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public ToggleSubscriptionRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="ToggleSubscriptionRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public ToggleSubscriptionRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="ToggleSubscriptionRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="folderId">the provided parameter FolderID</param>
        /// <param name="subscriptionStatus">the provided parameter SubscriptionStatus</param>
        public ToggleSubscriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int folderId, bool subscriptionStatus) : base(soCredentials, timeZone) 
        {
            // The no-args and two-argument constructors leave this at 0. That 0 is sent like any
            // other id, so an unset folder cannot be told apart from a request for folder 0.
            this.FolderId = folderId;
            // Written after FolderId because of Order = 1. A request built without this overload
            // sends false here, the same as an explicit false.
            this.SubscriptionStatus = subscriptionStatus;
        }
    }
}
