/*
 * Returns an array of UntrustedCredentials in a wrapped WCF reply, using a wrapper name distinct
 * from GetUntrustedCredentialsResponse so the two otherwise identical replies stay separate by
 * element name.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetUntrustedCredentialsForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUntrustedCredentialsForAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public UntrustedCredentials[] Response;

        public GetUntrustedCredentialsForAssociateResponse() : base() { }

        /// <summary>
        /// The time zone header goes to the base first; the array reference is then stored
        /// unchanged, null included.
        /// </summary>
        public GetUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone, UntrustedCredentials[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
