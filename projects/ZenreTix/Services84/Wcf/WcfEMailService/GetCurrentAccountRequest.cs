namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for GetCurrentAccount
    /// </summary>
    [MessageContract(WrapperName = "GetCurrentAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCurrentAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No parameters constructor required by the framework
        /// </summary>
        public GetCurrentAccountRequest() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCurrentAccountRequest"/> class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided timeZone</param>
        public GetCurrentAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
