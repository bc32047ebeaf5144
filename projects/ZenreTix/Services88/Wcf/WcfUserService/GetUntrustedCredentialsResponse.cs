/*
 * Carries an array of UntrustedCredentials as the sole body member of a wrapped WCF reply, with
 * the time zone header passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetUntrustedCredentialsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUntrustedCredentialsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places the array first inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public UntrustedCredentials[] Response;

        public GetUntrustedCredentialsResponse() : base() { }

        public GetUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
