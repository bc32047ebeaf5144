using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a CredentialsGroupUsers result in a wrapped WCF message contract named
    /// GetCredentialUsersInGroupResponse, and passes the time zone header to the SoWcfResponse base
    /// constructor.
    /// </summary>
    [MessageContract(WrapperName = "GetCredentialUsersInGroupResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCredentialUsersInGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// It has the same type as FindCredentialUsersResponse.Response, but without IsNullable, so
        /// XmlSerializer omits it when null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public CredentialsGroupUsers Response;

        public GetCredentialUsersInGroupResponse() : base() { }

        public GetCredentialUsersInGroupResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response) : base(timeZone) {
            Response = response;
        }
    }
}
