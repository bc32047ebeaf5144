namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for GetEMailAccount
    /// </summary>
    [MessageContract(WrapperName = "GetEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id of the eMailAccount
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int EMailAccountId;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public GetEMailAccountRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="GetEMailAccountRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public GetEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="GetEMailAccountRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="eMailAccountId">the provided parameter EMailAccountId</param>
        public GetEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int eMailAccountId) : base(soCredentials, timeZone) 
        {
            // The shorter constructors leave this at 0, and nothing here rejects zero or negative
            // ids. The body element takes the field's name, so EMailAccountId must keep this
            // spelling for the wrapper to stay the same.
            this.EMailAccountId = eMailAccountId;
        }
    }
}
