namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for SyncEmailAccountRequest
    /// </summary>
    [MessageContract(WrapperName = "SyncEmailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SyncEmailAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The SyncUserAccount
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public SyncUserAccount SyncUserAccount;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public SyncEmailAccountRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="SyncEmailAccountRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public SyncEmailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="SyncEmailAccountRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="syncUserAccount">the provided parameter SyncUserAccount</param>
        public SyncEmailAccountRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone, SyncUserAccount syncUserAccount) : base(soCredentials, timeZone) 
        { 
            // A null argument is stored as null, which matches what the shorter constructors
            // leave. Nothing is serialized at this point, so the value the field holds when WCF
            // writes the message is what gets sent.
            this.SyncUserAccount = syncUserAccount;
        }
    }
}
