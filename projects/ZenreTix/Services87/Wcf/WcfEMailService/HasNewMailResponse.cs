/*
 * Returns a single boolean to a WCF client inside a wrapped HasNewMailResponse body element, with
 * the time zone header passed on to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "HasNewMailResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class HasNewMailResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public bool Response;

        /// <summary>
        /// Response defaults to false until set.
        /// </summary>
        public HasNewMailResponse() { }

        public HasNewMailResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }
    }
}
