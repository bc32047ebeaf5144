/*
 * Sends an array of CredentialType values back as the single body member of a wrapped WCF reply,
 * alongside the time zone header given to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetCredentialTypesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCredentialTypesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places the array first among the body members in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CredentialType[] Response;

        public GetCredentialTypesResponse() : base() { }

        public GetCredentialTypesResponse(SoTimeZoneHeader timeZone, CredentialType[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
