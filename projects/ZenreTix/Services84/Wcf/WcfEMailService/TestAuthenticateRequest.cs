namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for TestAuthenticate
    /// </summary>
    [MessageContract(WrapperName = "TestAuthenticate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class TestAuthenticateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No argss constructor required by the framework
        /// </summary>
        public TestAuthenticateRequest() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TestAuthenticateRequest"/> class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public TestAuthenticateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
