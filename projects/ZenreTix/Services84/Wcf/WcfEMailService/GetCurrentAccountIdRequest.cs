namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for GetCurrentAccountId
    /// </summary>
    [MessageContract(WrapperName = "GetCurrentAccountId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCurrentAccountIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No parameters constructor required by the framework
        /// </summary>
        public GetCurrentAccountIdRequest(){ }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCurrentAccountIdRequest"/> class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided timeZone</param>
        public GetCurrentAccountIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
