using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a CredentialsGroupUsers result in a wrapped WCF message contract named
    /// FindCredentialUsersResponse, and passes the time zone header on to SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "FindCredentialUsersResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FindCredentialUsersResponse : SoWcfResponse
    {
        /// <summary>
        /// Without IsNullable, XmlSerializer leaves a null CredentialsGroupUsers out of the wrapper
        /// instead of writing a nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public CredentialsGroupUsers Response;

        public FindCredentialUsersResponse() : base() { }

        public FindCredentialUsersResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response) : base(timeZone) {
            Response = response;
        }
    }
}
