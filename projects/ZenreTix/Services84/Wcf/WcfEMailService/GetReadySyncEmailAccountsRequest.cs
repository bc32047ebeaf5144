namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for GetReadySyncEmailAccounts
    /// </summary>
    [MessageContract(WrapperName = "GetReadySyncEmailAccounts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReadySyncEmailAccountsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No parameters constructor required by the framework
        /// </summary>
        public GetReadySyncEmailAccountsRequest() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetReadySyncEmailAccountsRequest"/> class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided timeZone</param>
        public GetReadySyncEmailAccountsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
