/*
 * Packs an array of CredentialType values into a wrapped WCF reply, passing the time zone header
 * to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetCredentialTypesForUserTypeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCredentialTypesForUserTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CredentialType[] Response;

        public GetCredentialTypesForUserTypeResponse() : base() { }

        /// <summary>
        /// The base constructor runs before Response is assigned, so the time zone header reaches
        /// the base whatever the array holds, null included.
        /// </summary>
        public GetCredentialTypesForUserTypeResponse(SoTimeZoneHeader timeZone, CredentialType[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
