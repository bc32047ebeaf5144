/*
 * Carries a wrapped TestConnectorUrl message whose only body member is the target URL string, with
 * authentication and time zone supplied by the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Executes a post against the given url.
    /// </summary>
    [MessageContract(WrapperName = "TestConnectorUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class TestConnectorUrlRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as a plain string; nothing here checks its format or that it is non-null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Url;

        public TestConnectorUrlRequest() : base() { }
        public TestConnectorUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public TestConnectorUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string url) : base(soCredentials, timeZone)
        {
            this.Url = url;
        }
    }
}
