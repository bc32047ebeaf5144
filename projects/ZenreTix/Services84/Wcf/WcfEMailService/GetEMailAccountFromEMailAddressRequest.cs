namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for GetEMailAccountFromEMailAddress
    /// </summary>
    [MessageContract(WrapperName = "GetEMailAccountFromEMailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailAccountFromEMailAddressRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The from address
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public string FromAddress;

        /// <summary>
        /// No args constructor required by the framework
        /// </summary>
        public GetEMailAccountFromEMailAddressRequest() { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="GetEMailAccountFromEMailAddressRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public GetEMailAccountFromEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary> 
        /// Initializes a new instance of the <see cref="GetEMailAccountFromEMailAddressRequest"/> class 
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="fromAddress">the provided parameter fromAddress</param>
        public GetEMailAccountFromEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fromAddress) : base(soCredentials, timeZone) 
        {
            // The address is stored exactly as passed: no trimming, case change or format check
            // happens here. A null argument leaves the field null, the same state the shorter
            // constructors produce, and an empty string is sent unchanged.
            this.FromAddress = fromAddress;
        }
    }
}
