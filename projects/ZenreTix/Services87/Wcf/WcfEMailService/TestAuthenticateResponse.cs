/*
 * Returns one boolean to a WCF client in a wrapped TestAuthenticateResponse body element, passing
 * the time zone header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "TestAuthenticateResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class TestAuthenticateResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public bool Response;

        public TestAuthenticateResponse() { }

        /// <summary>
        /// The header goes to the base constructor first; the flag is then stored in Response.
        /// </summary>
        public TestAuthenticateResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }
    }
}
