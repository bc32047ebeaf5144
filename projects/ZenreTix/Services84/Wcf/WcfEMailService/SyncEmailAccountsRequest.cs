namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;
    
    /// <summary>
    /// The request type for SyncEmailAccountsRequest
    /// </summary>
    [MessageContract(WrapperName = "SyncEmailAccounts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SyncEmailAccountsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The SyncUserAccounts
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public SyncUserAccount[] SyncUserAccounts;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public SyncEmailAccountsRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="SyncEmailAccountsRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public SyncEmailAccountsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="SyncEmailAccountsRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="syncUserAccounts">the provided parameter SyncUserAccounts</param>
        public SyncEmailAccountsRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone, SyncUserAccount[] syncUserAccounts) : base(soCredentials, timeZone) 
        { 
            // The caller's array reference is stored, not a copy. Changes made to its elements
            // before the message is written therefore appear in the request. Null and an empty
            // array both pass through here unchanged.
            this.SyncUserAccounts = syncUserAccounts;
        }
    }
}
